namespace Dranetra.Common
{
    /// <summary>
    /// 可绑定数据源的编辑控件
    /// </summary>
    public interface IBindDataSourceBase<T>
    {
        /// <summary>
        /// 绑定要编辑的数据
        /// </summary>
        void BindDataSource(T dataSource);
    }

    /// <summary>
    /// 可绑定单个数据对象的编辑控件
    /// </summary>
    public interface IBindDataSource<T> : IBindDataSourceBase<T>
    {
    }
}

// A namespace reaches another assembly only through a type in it; these stand in for the
// namespaces' missing types.
namespace Dranetra.Common.Collections { internal static class NamespaceMarker { } }
namespace Dranetra.Common.Converters { internal static class NamespaceMarker { } }
namespace Dranetra.Common.Interfaces { internal static class NamespaceMarker { } }
