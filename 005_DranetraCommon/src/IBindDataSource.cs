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

namespace Dranetra.Common.Collections { }
namespace Dranetra.Common.Converters { }
namespace Dranetra.Common.Interfaces { }
