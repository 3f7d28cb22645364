/*
 * Edits a bound list of starting URLs and its options. URLs come from the input box, a text file,
 * the clipboard, or a keyword template, and are decoded first when the decode-on-add box is
 * checked. Changes to the bound list reach the host through DataSourceListChanged and
 * OnListChanged, and option changes reach it through OnOptionChanged. UpdateButtons runs after
 * selection and list changes to set button states, the count and the position. EncodeUrl and
 * DecodeUrl use the encoding named in cbUrlEncoding for the Encode/Decode menu items,
 * decode-on-add and keyword extraction. HTML view, visual extraction and POST capture are only
 * raised as events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dranetra.Common;
using Ixvivia.Entities;
using Ixvivia.Plugin;

namespace Ixvivia.Controls
{
	/// <summary>
	/// 起始网址编辑控件：字段、构造函数、数据绑定和布局的事件处理。
	/// </summary>
	partial class StartingUrlEditor
	{
		private Button btnExtractKeywords;
		private CheckBox chkOption1;
		private CheckBox chkOption2;
		private Button btnAddInBatches;
		private Button btnVisualExtraction;
		private Button btnCapturePostUrl;
		private Button btnInsert;
		private SmartTextBox txtStartUrl;
		private SmartTextBox txtKeywordUrl;
		private ComboBox cbExtractKeywordParameters;
		private TabControl tcStartingUrl;
		private TabPage tabStartingUrls;
		private Panel pnlStartingUrls;
		private FlowLayoutPanel flpUrlOptions;
		private Label lblUrlEncoding;
		private ComboBox cbUrlEncoding;
		private Button btnUrlEncoding;
		private CheckBox chkDecodeStartingUrlWhenAdding;
		private FlowLayoutPanel flpStatus;
		private Label lblStatusCaption;
		private Label lblStatus;
		private Button btnHtmlView;
		private Button btnMoveDown;
		private Button btnMoveUp;
		private FlowLayoutPanel flpCount;
		private Label lblCountCaption;
		private Label lblCount;
		private Label lblInfo;
		private Label lblWarning;
		private GroupBox grpStartingUrl;
		private FlowLayoutPanel flpStartingUrlParameters;
		private ComboBox cbStartingUrlParameters;
		private Label lblStartingUrlParameters;
		private Button btnModify;
		private Button btnAdd;
		/// <summary>
		/// Its Can* properties decide which buttons UpdateButtons enables.
		/// </summary>
		private ListBoxEditor lstStartingUrls;
		private Button btnImport;
		private Button btnDelete;
		private Button btnClear;
		private Button btnBrowse;
		private Button btnExport;
		private TabPage tabKeywords;
		private Panel pnlKeywords;
		private Label lblKeywordUrl;
		private TableLayoutPanel tlpKeywordOptions;
		private GroupBox grpAddInBatches;
		private SmartTextBox txtAddInBatches;
		private Label lblAddInBatches;
		private GroupBox grpExtractKeywords;
		private Label lblExtractKeywordParameters;
		private GroupBox grpKeywords;
		private FlowLayoutPanel flpKeywordCount;
		private Label lblKeywordCountCaption;
		private Label lblKeywordCount;
		private SmartTextBox txtKeywords;
		private GroupBox grpStartingUrls;
		private ContextMenuStrip mnuInsert;
		private ToolStripMenuItem mnuInsertPageVariable1;
		private ToolStripMenuItem mnuInsertPageVariable2;
		private ToolStripMenuItem mnuInsertPageVariable3;
		private ToolStripSeparator mnuSeparator1;
		private ToolStripMenuItem mnuInsertSearchKeyword;
		private ToolStripMenuItem mnuInsertPluginUrl;
		private ToolStripSeparator mnuSeparator2;
		private ToolStripMenuItem mnuInsertPostParametersPrefix;
		private ToolStripMenuItem mnuInsertPostParametersSubfix;
		private ToolStripMenuItem mnuRemovePostParameterPrefixAndSubfix;
		private ToolStripSeparator mnuSeparator3;
		private ToolStripMenuItem mnuInsertTimeOfYear;
		private ToolStripMenuItem mnuInsertTimeOfMonth;
		private ToolStripMenuItem mnuInsertTimeOfDay;
		private ToolStripMenuItem mnuInsertTimeOfDate;
		private ToolStripSeparator mnuSeparator4;
		private ToolStripMenuItem mnuEncode;
		private ToolStripMenuItem mnuDecode;
		private ContextMenuStrip mnuUrlEncoding;

		// 插入菜单的网址变量
		internal const string PageVariable1 = "{PageVariable1}";
		internal const string PageVariable2 = "{PageVariable2}";
		internal const string PageVariable3 = "{PageVariable3}";
		internal const string SearchKeywordVariable = "{SearchKeyword}";
		internal const string PluginUrlVariable = "{PluginUrl}";
		/// <summary>
		/// The POST parameter markers work as a pair: the remove menu item is enabled when either
		/// one is present and strips every occurrence of both.
		/// </summary>
		internal const string PostParametersPrefix = "{PostParameters}";
		internal const string PostParametersSuffix = "{/PostParameters}";
		internal const string YearVariable = "{Year}";
		internal const string MonthVariable = "{Month}";
		internal const string DayVariable = "{Day}";
		internal const string DateVariable = "{Date}";

		/// <summary>
		/// Holds the bound UrlListInfo; the option controls are bound to it by property name in
		/// BindDataSource.
		/// </summary>
		private readonly BindingSource<UrlListInfo> bindingSource = new BindingSource<UrlListInfo>();
		/// <summary>
		/// True only while BindDataSource runs, so value changes caused by loading the bound data
		/// are not reported as user edits.
		/// </summary>
		private bool bindingData;

		/// <summary>
		/// 请求以 HTML 视图打开 SelectedUrl（由任务编辑器处理）。
		/// </summary>
		public event EventHandler HtmlViewRequested;

		/// <summary>
		/// 请求以可视化提取打开 SelectedUrl（由任务编辑器处理）。
		/// </summary>
		public event EventHandler VisualExtractionRequested;

		/// <summary>
		/// 请求捕获 POST 网址（由任务编辑器处理：在可视化提取窗口中浏览）。
		/// </summary>
		public event EventHandler CapturePostUrlRequested;

		public StartingUrlEditor()
		{
			InitializeComponent();
			// Option1, Option2 and the encoding text all go through OnOptionChanged, so changes
			// made during binding are ignored.
			chkOption1.CheckedChanged += (sender, e) => OnOptionChanged();
			chkOption2.CheckedChanged += (sender, e) => OnOptionChanged();
			cbUrlEncoding.TextChanged += (sender, e) => OnOptionChanged();
		}

		/// <summary>
		/// 选中的网址，未选中时为第一个网址，列表为空时为 ""。
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectedUrl
		{
			get { return lstStartingUrls.GetSelectedFirstItem(); }
		}

		/// <summary>
		/// 网址输入框的文本。
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string InputUrl
		{
			get { return txtStartUrl.Text; }
			set { txtStartUrl.Text = value; }
		}

		/// <summary>
		/// 绑定要编辑的网址列表：列表直接编辑 dataSource.Urls，选项双向绑定到 dataSource。
		/// </summary>
		public void BindDataSource(UrlListInfo dataSource)
		{
			// Set before binding because assigning the bound values fires CheckedChanged and
			// TextChanged; the finally block clears it even if binding throws.
			bindingData = true;
			try
			{
				bindingSource.DataSource = dataSource;
				lstStartingUrls.SetDataSource(dataSource.Urls);
				cbUrlEncoding.BindData(bindingSource, nameof(UrlListInfo.UrlEncoding));
				chkDecodeStartingUrlWhenAdding.BindData(bindingSource, nameof(UrlListInfo.DecodeStartingUrlWhenAdding));
				chkOption1.BindData(bindingSource, nameof(UrlListInfo.Option1));
				chkOption2.BindData(bindingSource, nameof(UrlListInfo.Option2));
			}
			finally
			{
				bindingData = false;
			}
			// Refreshes buttons, count and status for the newly bound list.
			UpdateButtons();
		}

		/// <summary>
		/// 插件提供的起始网址参数（IxviviaPlugin.GetStartingUrlParametersByUI），选中一项即在网址中插入其占位符。
		/// </summary>
		public void SetStartingUrlParameters(IEnumerable<StartingUrlParameter> parameters)
		{
			// The combo shows DisplayName but keeps the StartingUrlParameter objects as items,
			// which the selection handler casts back; clearing first makes repeated calls replace
			// the items rather than add to them.
			cbStartingUrlParameters.DisplayMember = nameof(StartingUrlParameter.DisplayName);
			cbStartingUrlParameters.Items.Clear();
			foreach (var parameter in parameters)
				cbStartingUrlParameters.Items.Add(parameter);
		}

		private void OnOptionChanged()
		{
			if (!bindingData)
				OnListChanged(EventArgs.Empty);
		}

		/// <summary>
		/// 选中的网址编码；名称为空或不认识时用 UTF-8。
		/// </summary>
		private Encoding UrlEncoding
		{
			get
			{
				try
				{
					// Read fresh on every use, so a new choice in the combo applies from the next
					// conversion; a name that GetEncoding rejects with ArgumentException falls
					// back to UTF-8.
					return Encoding.GetEncoding(cbUrlEncoding.Text.Trim());
				}
				catch (ArgumentException)
				{
					return Encoding.UTF8;
				}
			}
		}

		/// <summary>
		/// 把空格、控制字符和非 ASCII 字符按 encoding 编为 %XX，其余（包括 % 和网址的分隔符）不变。
		/// </summary>
		internal static string EncodeUrl(string text, Encoding encoding)
		{
			var sb = new StringBuilder();
			for (var i = 0; i < text.Length; i++)
			{
				var c = text[i];
				// Characters from '!' (0x21) through '~' (0x7E) are kept. Space, control
				// characters, DEL and everything above 0x7E are encoded; for example, "a b"
				// becomes "a%20b", and "é" in UTF-8 becomes "%C3%A9".
				if (c > ' ' && c < 127)
				{
					sb.Append(c);
					continue;
				}
				// A surrogate pair is encoded together so the encoder sees the whole code point;
				// for example, U+1F600 in UTF-8 becomes "%F0%9F%98%80". A high surrogate at the
				// very end is encoded alone.
				var length = char.IsHighSurrogate(c) && i + 1 < text.Length ? 2 : 1;
				foreach (var b in encoding.GetBytes(text.Substring(i, length)))
					sb.Append('%').Append(b.ToString("X2"));
				// Skips the low surrogate of a pair; the loop's own increment then moves past it.
				i += length - 1;
			}
			return sb.ToString();
		}

		/// <summary>
		/// 把连续的 %XX 按 encoding 解为字符，其余不变。
		/// </summary>
		internal static string DecodeUrl(string text, Encoding encoding)
		{
			var sb = new StringBuilder();
			var bytes = new List<byte>();
			// Runs one step past the end so that bytes still pending after a trailing escape are
			// decoded; that extra pass appends no character.
			for (var i = 0; i <= text.Length; i++)
			{
				byte b;
				// Needs two characters after '%', which keeps Substring in range. An escape like
				// "%zz", or a "%4" at the end, stays literal. Consecutive escapes collect into one
				// byte run, so a multi-byte character decodes whole: "%C3%A9" gives bytes C3 A9
				// and then "é" in UTF-8.
				if (i + 2 < text.Length && text[i] == '%' && byte.TryParse(text.Substring(i + 1, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out b))
				{
					bytes.Add(b);
					i += 2;
					continue;
				}
				// Pending bytes are flushed before the next literal character, which keeps decoded
				// text in its original position.
				if (bytes.Count > 0)
				{
					sb.Append(encoding.GetString(bytes.ToArray()));
					bytes.Clear();
				}
				if (i < text.Length)
					sb.Append(text[i]);
			}
			return sb.ToString();
		}

		/// <summary>
		/// 文本中去掉空白的每一行。
		/// </summary>
		private static List<string> GetLines(string text)
		{
			// Each line is trimmed and blank lines are dropped; for example, "a", "  ", " b "
			// gives ["a", "b"].
			return text.SplitByNewLine().Select(line => line.Trim()).Where(line => line != "").ToList();
		}

		/// <summary>
		/// 在 index 处依次插入网址（选中“添加时解码”时先解码）。有无效网址时在 errorControl 上提示，一个也不添加。
		/// </summary>
		private bool InsertUrls(IList<string> urls, int index, Control errorControl)
		{
			// Decoding happens before validation, so validation checks the decoded form that will
			// be stored.
			if (chkDecodeStartingUrlWhenAdding.Checked)
				urls = urls.Select(url => DecodeUrl(url, UrlEncoding)).ToList();
			var invalid = urls.FirstOrDefault(url => !IsValidUrl(url));
			// The first failing URL is named in the message. An empty list also fails, so either
			// nothing is inserted or all URLs are inserted.
			if (!RunValidation(ValidateItem.Create(errorControl, "Invalid URL: " + invalid, invalidChecker: () => urls.Count == 0 || invalid != null), errorProviderBase))
				return false;
			// Inserts straight into the list box's DataSource, in order from index.
			var list = (IList)lstStartingUrls.DataSource;
			foreach (var url in urls)
				list.Insert(index++, url);
			// index has moved past the last insert, so this selects the last inserted URL; for
			// example, inserting two URLs at 3 fills 3 and 4 and selects 4.
			SelectUrl(index - 1);
			return true;
		}

		/// <summary>
		/// 只选中 index 处的网址（Mono 在列表改变后会清除选择）。
		/// </summary>
		private void SelectUrl(int index)
		{
			// Mono：绑定的列表第一次 ClearSelected 后 SelectedIndex 可能停在 0，所以清两次
			lstStartingUrls.ClearSelected();
			lstStartingUrls.ClearSelected();
			// An index outside the list leaves nothing selected, but the buttons are still
			// refreshed.
			if (index >= 0 && index < lstStartingUrls.Items.Count)
				lstStartingUrls.SelectedIndex = index;
			UpdateButtons();
		}

		private void UpdateButtons()
		{
			btnModify.Enabled = lstStartingUrls.CanModifyItem;
			// Browse, HTML view and visual extraction use the same condition as Modify.
			btnBrowse.Enabled = btnHtmlView.Enabled = btnVisualExtraction.Enabled = lstStartingUrls.CanModifyItem;
			btnDelete.Enabled = lstStartingUrls.CanDeleteItems;
			btnClear.Enabled = lstStartingUrls.CanClearItems;
			btnMoveUp.Enabled = lstStartingUrls.CanMoveUpItems;
			btnMoveDown.Enabled = lstStartingUrls.CanMoveDownItems;
			lblCount.Text = lstStartingUrls.Items.Count.ToString();
			// Shows the 1-based position, such as "3/10" for index 2 of 10 items, or nothing when
			// modify is not possible.
			lblStatus.Text = lstStartingUrls.CanModifyItem ? (lstStartingUrls.SelectedIndex + 1) + "/" + lstStartingUrls.Items.Count : "";
		}

		/// <summary>
		/// 读入文本文件中的网址（一行一个），跳过无效的行，返回添加的个数。
		/// </summary>
		private int ImportUrls(string fileName)
		{
			// Unlike InsertUrls, invalid lines are skipped silently rather than rejecting the
			// whole set, and valid ones are appended at the end.
			var urls = GetLines(File.ReadAllText(fileName));
			if (chkDecodeStartingUrlWhenAdding.Checked)
				urls = urls.Select(url => DecodeUrl(url, UrlEncoding)).ToList();
			urls = urls.Where(url => IsValidUrl(url)).ToList();
			foreach (var url in urls)
				lstStartingUrls.AddItem(url);
			return urls.Count;
		}

		/// <summary>
		/// 把网址写入文本文件，一行一个。
		/// </summary>
		private void ExportUrls(string fileName)
		{
			// URLs are written in list order, and WriteAllLines replaces any existing file
			// content.
			File.WriteAllLines(fileName, lstStartingUrls.GetList());
		}

		/// <summary>
		/// 在网址输入框的光标处插入文本。
		/// </summary>
		private void InsertText(string text)
		{
			// Replaces the current selection, or inserts at the caret when nothing is selected,
			// then returns focus to the box.
			txtStartUrl.SelectedText = text;
			txtStartUrl.Focus();
		}

		/// <summary>
		/// 转换网址输入框中选中的文本，未选中时转换全部文本。
		/// </summary>
		private void ConvertText(Func<string, Encoding, string> convert)
		{
			// Converts only the selection when there is one; the encoding is read at the moment of
			// conversion.
			if (txtStartUrl.SelectionLength > 0)
				txtStartUrl.SelectedText = convert(txtStartUrl.SelectedText, UrlEncoding);
			else
				txtStartUrl.Text = convert(txtStartUrl.Text, UrlEncoding);
		}

		private void StartingUrlEditor_Load(object sender, EventArgs e)
		{
			// Mono 的 TextBox 自带的 ContextMenu 先于 ContextMenuStrip 弹出
			txtStartUrl.ContextMenu = null;
			txtStartUrl.ContextMenuStrip = mnuInsert;
			// Encoding names are deduplicated and sorted, and the list is rebuilt on each Load; a
			// typed name outside the list still works through UrlEncoding.
			cbUrlEncoding.Items.Clear();
			cbUrlEncoding.Items.AddRange(Encoding.GetEncodings().Select(info => info.Name).Distinct().OrderBy(name => name).ToArray<object>());
			mnuUrlEncoding.Items.Clear();
			// The button menu gets new items that carry the original Encode/Decode items in Tag,
			// and mnuUrlEncoding_ItemClicked forwards clicks to them.
			mnuUrlEncoding.Items.Add(mnuEncode.Text).Tag = mnuEncode;
			mnuUrlEncoding.Items.Add(mnuDecode.Text).Tag = mnuDecode;
			// Supplies the default placeholder for keyword templates only when none is set.
			if (txtAddInBatches.Text == "")
				txtAddInBatches.Text = SearchKeywordVariable;
			UpdateButtons();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Every non-blank line of the input becomes a URL appended at the end of the list.
			InsertUrls(GetLines(txtStartUrl.Text), lstStartingUrls.Items.Count, txtStartUrl);
		}

		private void btnInsert_Click(object sender, EventArgs e)
		{
			// Inserts before the selected URL, or at the top when nothing is selected (index -1
			// becomes 0).
			InsertUrls(GetLines(txtStartUrl.Text), Math.Max(lstStartingUrls.SelectedIndex, 0), txtStartUrl);
		}

		private void btnModify_Click(object sender, EventArgs e)
		{
			// Modify treats the whole trimmed text as one URL, unlike Add, which splits lines.
			var url = txtStartUrl.Text.Trim();
			if (chkDecodeStartingUrlWhenAdding.Checked)
				url = DecodeUrl(url, UrlEncoding);
			if (!RunValidation(ValidateItem.Create(txtStartUrl, "Invalid URL: " + url, invalidChecker: () => !IsValidUrl(url)), errorProviderBase))
				return;
			// The index is saved first so the same position can be selected again after the
			// change.
			var index = lstStartingUrls.SelectedIndex;
			if (lstStartingUrls.ModifySelectedItem(url))
				SelectUrl(index);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			lstStartingUrls.DeleteSelectedItems();
			UpdateButtons();
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			lstStartingUrls.ClearItems();
			UpdateButtons();
		}

		private void btnMoveUp_Click(object sender, EventArgs e)
		{
			lstStartingUrls.MoveUpSelectedItems();
			UpdateButtons();
		}

		private void btnMoveDown_Click(object sender, EventArgs e)
		{
			lstStartingUrls.MoveDownSelectedItems();
			UpdateButtons();
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			UseFileDialog(new OpenFileDialog { Filter = "*.txt|*.txt|*.*|*.*" }, path => ImportUrls(path));
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			UseFileDialog(new SaveFileDialog { Filter = "*.txt|*.txt|*.*|*.*" }, path => ExportUrls(path));
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the URL with whatever handler the system picks; any failure is shown in a
				// message box instead of being thrown.
				Process.Start(SelectedUrl);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnHtmlView_Click(object sender, EventArgs e)
		{
			HtmlViewRequested?.Invoke(this, EventArgs.Empty);
		}

		private void btnVisualExtraction_Click(object sender, EventArgs e)
		{
			VisualExtractionRequested?.Invoke(this, EventArgs.Empty);
		}

		private void btnCapturePostUrl_Click(object sender, EventArgs e)
		{
			CapturePostUrlRequested?.Invoke(this, EventArgs.Empty);
		}

		private void txtStartUrl_KeyDown(object sender, KeyEventArgs e)
		{
			// 多行文本框不响应 Ctrl+A
			if (e.Control && e.KeyCode == Keys.A)
			{
				txtStartUrl.SelectAll();
				e.SuppressKeyPress = true;
			}
		}

		private void lstStartingUrls_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+C 复制选中的网址（ListBoxEditor），Ctrl+V 添加剪贴板中的网址
			if (e.Control && e.KeyCode == Keys.V && Clipboard.ContainsText())
			{
				// Pasted text replaces the input box and then goes through Add, so it is split
				// into lines, decoded and validated like typed text.
				txtStartUrl.Text = Clipboard.GetText();
				btnAdd.PerformClick();
			}
		}

		private void lstStartingUrls_SelectedItemChanged(object sender, EventArgs e)
		{
			// Loads the selected URL into the input box so it can be edited and saved with Modify.
			if (lstStartingUrls.CanModifyItem)
				txtStartUrl.Text = lstStartingUrls.SelectedItem.ToString();
			UpdateButtons();
		}

		private void lstStartingUrls_ItemCountChanged(object sender, EventArgs e)
		{
			UpdateButtons();
		}

		private void lstStartingUrls_DataSourceListChanged(object sender, ListChangedEventArgs e)
		{
			OnListChanged(EventArgs.Empty);
		}

		private void chkDecodeStartingUrlWhenAdding_CheckedChanged(object sender, EventArgs e)
		{
			OnOptionChanged();
		}

		private void cbStartingUrlParameters_SelectedIndexChanged(object sender, EventArgs e)
		{
			var parameter = cbStartingUrlParameters.SelectedItem as StartingUrlParameter;
			if (parameter != null)
			{
				InsertText(parameter.Placeholder);
				// Resetting to -1 lets the same parameter be chosen again; the extra
				// SelectedIndexChanged this fires has a null item and does nothing.
				cbStartingUrlParameters.SelectedIndex = -1;
			}
		}

		private void btnUrlEncoding_Click(object sender, EventArgs e)
		{
			// Opens the encode/decode menu just below the button.
			mnuUrlEncoding.Show(btnUrlEncoding, new Point(0, btnUrlEncoding.Height));
		}

		/// <summary>
		/// Runs the original menu item stored in Tag, so both menus share the same click handlers.
		/// </summary>
		private void mnuUrlEncoding_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			(e.ClickedItem.Tag as ToolStripMenuItem)?.PerformClick();
		}

		private void mnuInsert_Opening(object sender, CancelEventArgs e)
		{
			var text = txtStartUrl.Text;
			// Remove is enabled when either marker occurs in the text; Encode and Decode need
			// non-empty text.
			mnuRemovePostParameterPrefixAndSubfix.Enabled = IndexOfSubstring(text, PostParametersPrefix) >= 0 || IndexOfSubstring(text, PostParametersSuffix) >= 0;
			mnuEncode.Enabled = mnuDecode.Enabled = text != "";
		}

		private void mnuInsertPageVariable1_Click(object sender, EventArgs e)
		{
			InsertText(PageVariable1);
		}

		private void mnuInsertPageVariable2_Click(object sender, EventArgs e)
		{
			InsertText(PageVariable2);
		}

		private void mnuInsertPageVariable3_Click(object sender, EventArgs e)
		{
			InsertText(PageVariable3);
		}

		private void mnuInsertSearchKeyword_Click(object sender, EventArgs e)
		{
			InsertText(SearchKeywordVariable);
		}

		private void mnuInsertPluginUrl_Click(object sender, EventArgs e)
		{
			InsertText(PluginUrlVariable);
		}

		private void mnuInsertPostParametersPrefix_Click(object sender, EventArgs e)
		{
			InsertText(PostParametersPrefix);
		}

		private void mnuInsertPostParametersSubfix_Click(object sender, EventArgs e)
		{
			InsertText(PostParametersSuffix);
		}

		private void mnuRemovePostParameterPrefixAndSubfix_Click(object sender, EventArgs e)
		{
			// Removes every occurrence of both markers and keeps the text between them.
			txtStartUrl.Text = txtStartUrl.Text.Replace(PostParametersPrefix, "").Replace(PostParametersSuffix, "");
		}

		private void mnuInsertTimeOfYear_Click(object sender, EventArgs e)
		{
			InsertText(YearVariable);
		}

		private void mnuInsertTimeOfMonth_Click(object sender, EventArgs e)
		{
			InsertText(MonthVariable);
		}

		private void mnuInsertTimeOfDay_Click(object sender, EventArgs e)
		{
			InsertText(DayVariable);
		}

		private void mnuInsertTimeOfDate_Click(object sender, EventArgs e)
		{
			InsertText(DateVariable);
		}

		private void mnuEncode_Click(object sender, EventArgs e)
		{
			ConvertText(EncodeUrl);
		}

		private void mnuDecode_Click(object sender, EventArgs e)
		{
			ConvertText(DecodeUrl);
		}

		private void txtKeywords_TextChanged(object sender, EventArgs e)
		{
			// Counts non-blank lines by the same rule used when the keywords are added.
			lblKeywordCount.Text = GetLines(txtKeywords.Text).Count.ToString();
		}

		/// <summary>
		/// 网址模板中的占位符（txtAddInBatches）依次换成每个关键词，添加到网址列表末尾。
		/// </summary>
		private void btnAddInBatches_Click(object sender, EventArgs e)
		{
			// The placeholder is used untrimmed, while the template is trimmed. Validation fails
			// when the placeholder is empty or missing from the template.
			var placeholder = txtAddInBatches.Text;
			var pattern = txtKeywordUrl.Text.Trim();
			if (!RunValidation(ValidateItem.Create(txtKeywordUrl, "URL without " + placeholder, invalidChecker: () => placeholder == "" || IndexOfSubstring(pattern, placeholder) < 0), errorProviderBase))
				return;
			var keywords = GetLines(txtKeywords.Text);
			if (!RunValidation(ValidateItem.Create(txtKeywords, "No keyword"), errorProviderBase))
				return;
			if (InsertUrls(keywords.Select(keyword => pattern.Replace(placeholder, keyword)).ToList(), lstStartingUrls.Items.Count, txtKeywordUrl))
				SetSelectedTab(tcStartingUrl, tabStartingUrls);
		}

		/// <summary>
		/// 列出网址列表中的网址参数名。
		/// </summary>
		private void cbExtractKeywordParameters_DropDown(object sender, EventArgs e)
		{
			var names = lstStartingUrls.GetList().SelectMany(url => Regex.Matches(url, @"[?&](?<name>[^=&#]+)=").Cast<Match>().Select(match => match.Groups["name"].Value)).Distinct();
			cbExtractKeywordParameters.Items.Clear();
			cbExtractKeywordParameters.Items.AddRange(names.ToArray<object>());
		}

		/// <summary>
		/// 取出网址列表中每个网址的所选参数值（解码后）追加到关键词中；第一个含该参数的网址去掉参数值后成为网址模板。
		/// </summary>
		private void btnExtractKeywords_Click(object sender, EventArgs e)
		{
			var name = cbExtractKeywordParameters.Text.Trim();
			if (!RunValidation(ValidateItem.Create(cbExtractKeywordParameters, "No parameter"), errorProviderBase))
				return;
			// The name is escaped so it matches literally, and the value runs up to the next '&'
			// or '#'.
			var pattern = @"[?&]" + Regex.Escape(name) + "=(?<value>[^&#]*)";
			var keywords = new StringBuilder();
			string keywordUrl = null;
			var items = (IEnumerator)GetItemEnumerator(lstStartingUrls.Items);
			while (items.MoveNext())
			{
				var url = items.Current.ToString();
				var match = (Match)MatchPattern(url, pattern);
				if (!match.Success)
					continue;
				var group = (Group)GetGroupByName(GetGroups(match), "value");
				// Each value is decoded with the current encoding and added as its own line; an
				// empty value gives a blank line.
				keywords.AppendLine(DecodeUrl((string)GetCaptureValue(group), UrlEncoding));
				if (keywordUrl == null)
					keywordUrl = url.Substring(0, group.Index) + txtAddInBatches.Text + url.Substring(group.Index + group.Length);
			}
			// Ensures existing text ends with a newline so the first new keyword does not join the
			// last existing line.
			if (txtKeywords.TextLength > 0 && !txtKeywords.Text.EndsWith("\n"))
				AppendToTextBox(txtKeywords, Environment.NewLine);
			AppendToTextBox(txtKeywords, keywords.ToString());
			// The template box is left unchanged when no URL had the parameter.
			if (keywordUrl != null)
				txtKeywordUrl.Text = keywordUrl;
		}
	}
}
