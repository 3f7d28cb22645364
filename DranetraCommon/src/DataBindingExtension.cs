/*
 * Connects a WinForms control property to a member of a BindingSource. Each Bind method takes the
 * property explicitly or picks it from the control's type through GetBindingName, builds one
 * Binding, attaches Format handlers for source-to-control conversion and Parse handlers for the
 * way back, and adds it to the control. Every method except the BindData overload taking an update
 * mode first clears the control's existing bindings. The enum variants translate between stored
 * values and descriptions, and DeepCopy clones an object by a JSON round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dranetra.Common
{
    public static class DataBindingExtension
    {
        /// <summary>
        /// Checks run in order with is, so subclasses of these controls map the same way; any other
        /// control type throws, so such controls need an explicit propertyName in every Bind call.
        /// </summary>
        public static BindingName GetBindingName(Control control)
        {
            if (control is TextBox)
                return BindingName.Text;
            else if (control is ComboBox)
                return BindingName.Text;
            else if (control is CheckBox || control is RadioButton)
                return BindingName.Checked;
            else if (control is NumericUpDown)
                return BindingName.Value;
            else if (control is ListSelector)
                return BindingName.CheckedItemValues;
            else if (control is RadioFlowPanel)
                return BindingName.SelectedRadioTag;
            else
                throw new Exception("Can not recognize property name for " + control.GetType().Name + " when binding data.");
        }

        public static string GetDataMemberName(Control control)
        {
            // Strips a leading "chk", "txt" or "rb" only: "txtAmount" gives "Amount", "chkVerbose" gives "Verbose".
            return Regex.Replace(control.Name, "^(chk|txt|rb)", "");
        }

        /// <summary>
        /// Uses Json.NET's default settings and reads the text back as the static type T, so only
        /// members Json.NET writes survive, and a derived instance passed as its base type comes
        /// back as the base type; null gives back default.
        /// </summary>
        public static T DeepCopy<T>(this T obj)
        {
            string json = JsonConvert.SerializeObject(obj);
            return JsonConvert.DeserializeObject<T>(json);
        }


        /// <summary>
        /// Clamps value into the control's range: with Minimum 0 and Maximum 100, 150 becomes
        /// Min(150,100)=100, and -5 becomes Max(-5,0)=0.
        /// </summary>
        public static decimal GetRangeValue(NumericUpDown nudControl,decimal value)
        {
            return Math.Max(Math.Min(value, nudControl.Maximum), nudControl.Minimum);
        }

        /// <summary>
        /// Writes back on every property change of the control rather than on validation, and
        /// applies formatString only when one is given.
        /// </summary>
        public static void BindData(this Control control, BindingSource dataSource, 
            string dataMember, BindingName propertyName = BindingName.AutoRecognize, string formatString = null)
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            // The BindingName member's name is used as the control property name, so the enum's
            // members must match property names exactly, e.g. Checked or Value.
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember);
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            if (formatString != null)
            {
                binding.FormattingEnabled = true;
                binding.FormatString = formatString;
            }
            // Any numeric member (int, decimal, long or a nullable one) converts to the control's
            // decimal Value; null shows as 0 within the range.
            binding.Format += (sender,e) =>
            {
                //数值是否在范围内
                if (control is NumericUpDown)
                {
                    e.Value = GetRangeValue((NumericUpDown)control, Convert.ToDecimal(e.Value));
                }
            };
            // Removes every earlier binding on the control, for any property, so a control bound
            // twice keeps only the last binding.
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }

        public static void BindData(this Control control, BindingSource dataSource,
            string dataMember, DataSourceUpdateMode updateMode, BindingName propertyName = BindingName.AutoRecognize, string formatString = null)
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember, false,updateMode);
            if (formatString != null)
            {
                binding.FormattingEnabled = true;
                binding.FormatString = formatString;
            }
            binding.Format += (sender, e) =>
            {
                //数值是否在范围内
                if (control is NumericUpDown)
                {
                    e.Value = GetRangeValue((NumericUpDown)control, Convert.ToDecimal(e.Value));
                }
            };
            // Unlike the other overloads this keeps existing bindings, so it can add a binding for
            // a second property of the same control; WinForms rejects a second binding to a
            // property that is already bound.
            control.DataBindings.Add(binding);
        }


        /// <summary>
        /// Conversion is left wholly to the caller's format and parse handlers; no NumericUpDown
        /// clamping is added here.
        /// </summary>
        public static void BindData(this Control control, BindingSource dataSource, 
            string dataMember, ConvertEventHandler format, ConvertEventHandler parse,BindingName propertyName = BindingName.AutoRecognize)
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember);
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            binding.Format += format;
            binding.Parse += parse;
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }

        

        public static void BindBooleanOneWay(this Control control, BindingSource dataSource, 
            string dataMember,BindingName propertyName = BindingName.AutoRecognize, bool reverse = false)
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            // DataSourceUpdateMode.Never makes the binding display-only: changes in the control
            // are never written back, and the member must hold a bool for the cast below.
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember, false, DataSourceUpdateMode.Never);
            binding.Format += (sender, e) =>
            {
                if(reverse)
                    e.Value = !((bool)e.Value);
            };
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }

        public static void BindBooleanOneWay(this Control control, BindingSource dataSource,
           ConvertEventHandler format, BindingName propertyName = BindingName.AutoRecognize)
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            // An empty dataMember binds to the current item itself, so the format handler receives
            // the whole object and must produce the value the property takes.
            Binding binding = new Binding(propertyName.ToString(), dataSource, "", false, DataSourceUpdateMode.Never);
            binding.Format += format;
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }


        public static void BindEnumValue<T>(this Control control, BindingSource dataSource, string dataMember,
            BindingName propertyName = BindingName.AutoRecognize) where T : Enum
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember);
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // Only the way back is converted: non-empty control text is parsed into T, while null
            // or empty text reaches the member unchanged.
            binding.Parse += (sender, args) =>
            { 
                if (args.Value != null && args.Value.ToString() != "")
                {
                    args.Value = EnumParser.Parse<T>(args.Value.ToString());
                }
            };
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }

        public static void BindEnumDesc<T>(this Control control, BindingSource dataSource, string dataMember, 
            BindingName propertyName = BindingName.AutoRecognize) where T:Enum
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember);
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // The stored value's text becomes its description for display, and Parse turns the
            // control's description back into T; null or empty values pass unconverted both ways.
            binding.Format += (sender, args) => {
                if(args.Value != null && args.Value.ToString() != "")
                {
                    args.Value = EnumUtility.GetDescriptionByEnum<T>(args.Value.ToString());
                }
            };
            binding.Parse += (sender, args) => {
                if (args.Value != null && args.Value.ToString() != "")
                {
                    args.Value = EnumUtility.GetEnumByDescription<T>(args.Value.ToString());
                }
            };
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }

        public static void BindEnumListByValue<T>(this Control control, BindingSource dataSource, string dataMember,
            BindingName propertyName = BindingName.AutoRecognize) where T : Enum
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            // No Format or Parse handlers are attached, so the member's type must be exactly what
            // the control property exchanges.
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember);
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }

        public static void BindEnumListByDesc<T>(this Control control, BindingSource dataSource, string dataMember,
            BindingName propertyName = BindingName.AutoRecognize) where T : Enum
        {
            if (propertyName == BindingName.AutoRecognize)
                propertyName = GetBindingName(control);
            Binding binding = new Binding(propertyName.ToString(), dataSource, dataMember);
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // The member is a string array of enum names, while the control side exchanges a
            // List<string> of descriptions: Format maps each name to its description, and Parse
            // maps each description back to T and stores its name. Values of other types make the
            // casts throw.
            binding.Format += (sender, args) => {
                if (args.Value != null)
                {
                    args.Value = ((string[])args.Value).Select(v => EnumUtility.GetDescriptionByEnum<T>(v)).ToList();
                }
            };
            binding.Parse += (sender, args) => {
                if (args.Value != null)
                {
                    args.Value = ((List<string>)args.Value).Select(v => EnumUtility.GetEnumByDescription<T>(v).ToString()).ToArray();
                }
            };
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
        }

    }
}
