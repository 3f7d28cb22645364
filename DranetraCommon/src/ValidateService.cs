/*
 * Checks WinForms input controls against per-item rules and reports failures through an
 * ErrorProvider. ValidateItem bundles a control, a message and optional rules; its Create
 * overloads fill the rules they omit with null and the trigger with true. ValidateService applies
 * one rule per item in a fixed order of precedence and sets or clears the control's error text.
 * For a failing control it also moves focus there and runs the item's follow-up action, and the
 * list form stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dranetra.Common
{
    /// <summary>
    /// 验证项
    /// </summary>
    public class ValidateItem
    {
        /// <summary>
        /// 输入框控件
        /// </summary>
        public Control Control { get; set; }

        /// <summary>
        /// 错误提示信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 自定义正则表达式
        /// </summary>
        public string Regex { get; set; }

        /// <summary>
        /// 触发检查表达式
        /// </summary>
        public bool TriggerCondition { get; set; } = true;

        /// <summary>
        /// 自定义无效值判断功能
        /// </summary>
        public Func<bool> InvalidChecker { get; set; }

        /// <summary>
        /// 当验证失败之后的处理动作
        /// </summary>
        public Action ActionAfterFailed { get; set; }

        public static ValidateItem Create(Control control, string message)
        {
            return Create(control, message, null, true, null, null);
        }

        public static ValidateItem Create(Control control, string message, string regex)
        {
            return Create(control, message, regex, true, null, null);
        }

        public static ValidateItem Create(Control control, string message, bool triggerCondition)
        {
            return Create(control, message, null, triggerCondition, null, null);
        }

        public static ValidateItem Create(Control control, string message,
            string regex = null, bool triggerCondition = true, Func<bool> invalidChecker = null, Action actionAfterFailed = null)
        {
            return new ValidateItem
            {
                Control = control,
                Message = message,
                Regex = regex,
                TriggerCondition = triggerCondition,
                InvalidChecker = invalidChecker,
                ActionAfterFailed = actionAfterFailed
            };
        }
    }

    /// <summary>
    /// 输入验证服务类
    /// </summary>
    public static class ValidateService
    {

        /// <summary>
        /// 判断是否校验失败
        /// </summary>
        /// <param name="item">验证项</param>
        /// <returns>校验失败返回true</returns>
        private static bool CheckFailure(ValidateItem item)
        {
            // Precedence: a custom checker decides alone; next, a drop-down-list ComboBox fails
            // when nothing is selected; next, a regex must match the trimmed text; otherwise only
            // blank text fails.
            if (item.InvalidChecker != null)
            {
                return item.InvalidChecker();
            }
            if (item.Control is ComboBox && (item.Control as ComboBox).DropDownStyle == ComboBoxStyle.DropDownList)
            {
                return (item.Control as ComboBox).SelectedItem == null;
            }
            if (item.Regex != null)
            {
                // Regex.Match succeeds on a match anywhere in the text, so "\d+" accepts "ab1"; a
                // pattern needs ^ and $ to require the whole input.
                return !Regex.Match(item.Control.Text.Trim(), item.Regex).Success;
            }
            return item.Control.Text.Trim() == "";
        }

        /// <summary>
        /// 单个校验
        /// </summary>
        public static bool Validate(ValidateItem item, ErrorProvider errorProvider)
        {
            // When TriggerCondition is false the item passes without any check, and any earlier
            // error on the control is cleared.
            if (item.TriggerCondition && CheckFailure(item))
            {
                errorProvider.SetError(item.Control, item.Message);
                item.Control.Focus();
                if (item.ActionAfterFailed != null)
                {
                    item.ActionAfterFailed();
                }
                return false;
            }
            // An empty message removes the error mark from this control.
            errorProvider.SetError(item.Control, "");
            return true;
        }

        /// <summary>
        /// 阻塞式批量校验（遇到第一个校验失败的就跳出）
        /// </summary>
        public static bool Validate(List<ValidateItem> list, ErrorProvider errorProvider)
        {
            // Items after the first failure are not checked, so their earlier error marks stay
            // until a later call reaches them.
            foreach (var item in list)
            {
                if (!Validate(item, errorProvider))
                {
                    return false;
                }
            }
            return true;
        }


    }
}
