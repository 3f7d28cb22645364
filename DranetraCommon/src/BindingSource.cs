/*
 * Wraps the WinForms BindingSource so DataSource is typed as T, and keeps a SettingChanged flag
 * that turns true whenever the current item changes and false once the data source is replaced.
 */
using System;
using System.Windows.Forms;

namespace Dranetra.Common
{
    /// <summary>
    /// 强类型的BindingSource
    /// </summary>
    public class BindingSource<T> : BindingSource
    {
        /// <summary>
        /// 强类型的DataSource
        /// </summary>
        public T DataSource
        {
            get
            {
                // Throws InvalidCastException if the base source holds an object that is not a T.
                return (T)base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }


        /// <summary>
        /// 是否正在设置DataSource或CurrentItem
        /// </summary>
        public bool SettingChanged { get; set; }

        public BindingSource() : base()
        {
           
        }

        /// <summary>
        /// DateSource改变时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            //DataSource改变完成后重置标识值
            this.SettingChanged = false;

            base.OnDataSourceChanged(e);
        }

        protected override void OnCurrentItemChanged(EventArgs e)
        {
            //CurrentItem改变前记录标识
            this.SettingChanged = true;

            base.OnCurrentItemChanged(e);
        }

        public void RaiseCurrentItemChanged()
        {
            // Calls the base handler directly, skipping the override above, so subscribers are
            // notified while SettingChanged keeps its value.
            base.OnCurrentItemChanged(EventArgs.Empty);
        }
    }
}
