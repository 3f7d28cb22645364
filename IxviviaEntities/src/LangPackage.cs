/*
 * Holds one localized string for each piece of text the program shows or logs, as plain public
 * string fields grouped into regions named after forms, dialogs, editors, task log messages and
 * shared constants. LanguageName records which Language the package was created or loaded for.
 * There is no constructor, method or initializer, so a new instance starts with every string field
 * null and LanguageName at its type's default until other code assigns them. The only way to get a
 * text out is to read its field, so the field name is the key that ties a text to its place.
 * Nothing here locks or validates, so any holder of the instance can overwrite any text at any
 * time.
 */
using Dranetra.Common;

namespace Ixvivia.Entities
{
	/// <summary>
	/// 语言包类。
	/// </summary>
	public partial class LangPackage
	{
		/// <summary>
		/// 创建或加载配置文件的语言名称。
		/// </summary>
		public Language LanguageName;

		#region 控件文本

		#region MainForm
		// 菜单
		public string MainFormMenuFile;
		/// <summary>
		/// Menu captions for the main window follow the pattern MainFormMenu plus the item, and a
		/// parent menu and its children are separate fields. Setting MainFormMenuExportResultAs,
		/// for example, does not fill MainFormMenuExportResultAsExcel,
		/// MainFormMenuExportResultAsText or MainFormMenuExportResultAsAccess, which stay null
		/// until set themselves.
		/// </summary>
		public string MainFormMenuPublishResult;
		public string MainFormMenuCancelResultPublication;
		public string MainFormMenuExportResultAs;
		public string MainFormMenuExportResultAsExcel;
		public string MainFormMenuExportResultAsText;
		public string MainFormMenuExportResultAsAccess;
		/// <summary>
		/// The result, repeated-row and error-row menu groups each pair a parent caption with View
		/// and Clear entries. Error rows add a Publish entry that the other two groups lack.
		/// </summary>
		public string MainFormMenuViewrResult;
		public string MainFormMenuClearResult;
		public string MainFormMenuRepeatedRows;
		public string MainFormMenuViewRepeatedRows;
		public string MainFormMenuClearRepeatedRows;
		public string MainFormMenuErrorRows;
		public string MainFormMenuViewErrorRows;
		public string MainFormMenuClearErrorRows;
		public string MainFormMenuPublishErrorRows;
		/// <summary>
		/// History URLs have two separate captions, Enable and Disable, rather than one toggled
		/// text, so a package needs both fields set for either state to show a caption.
		/// </summary>
		public string MainFormMenuHistoryUrls;
		public string MainFormMenuViewHistoryUrls;
		public string MainFormMenuClearHistoryUrls;
		public string MainFormMenuEnableHistoryUrl;
		public string MainFormMenuDisableHistoryUrl;
		public string MainFormMenuLog;
		public string MainFormMenuViewLog;
		public string MainFormMenuClearLog;
		public string MainFormMenuExit;
		public string MainFormMenuView;
		/// <summary>
		/// View menu captions for the toolbar and notify window visibility toggles.
		/// </summary>
		public string MainFormMenuToolbarVisible;
		public string MainFormMenuNotifyWindowVisible;
		/// <summary>
		/// Folder menu captions sit between the view and task groups and cover creating, renaming,
		/// deleting, opening the directory of, and refreshing a folder.
		/// </summary>
		public string MainFormMenuFolder;
		public string MainFormMenuCreateFolder;
		public string MainFormMenuRenameFolder;
		public string MainFormMenuDeleteFolder;
		public string MainFormMenuOpenDirectory;
		public string MainFormMenuRefreshFolder;
		/// <summary>
		/// Task menu captions. Start, continue, pause and stop each have their own field, so a
		/// package must supply all of them for the full task lifecycle to show text.
		/// </summary>
		public string MainFormMenuTask;
		public string MainFormMenuDisplayRunningInformation;
		public string MainFormMenuStart;
		public string MainFormMenuContine;
		public string MainFormMenuPause;
		public string MainFormMenuStop;
		public string MainFormMenuNewTask;
		public string MainFormMenuEditTask;
		public string MainFormMenuCopyTask;
		public string MainFormMenuDeleteTask;
		public string MainFormMenuExportTask;
		public string MainFormMenuImportTask;
		public string MainFormMenuTaskFolder;
		public string MainFormMenuSelectAllTasks;
		/// <summary>
		/// Settings menu captions. HTML marks, preferred rule names, regular expressions, password
		/// change and options each have their own field, and MainFormMenuSettings is the parent
		/// caption.
		/// </summary>
		public string MainFormMenuSettings;
		public string MainFormMenuHtmlMarks;
		public string MainFormMenuPreferredRuleNames;
		public string MainFormMenuRegularExpressions;
		public string MainFormMenuModifyPassword;
		public string MainFormMenuOptions;
		/// <summary>
		/// Tools menu captions, one field per tool entry.
		/// </summary>
		public string MainFormMenuTools;
		public string MainFormMenuHtmlView;
		public string MainFormMenuRegexTester;
		public string MainFormMenuUrlEncoder;
		public string MainFormMenuPoster;
		public string MainFormMenuBuy;
		/// <summary>
		/// Captions for closing running-information pages. These come as three variants, the
		/// current page, all pages and the unselected pages, followed by the window restore,
		/// minimize and maximize captions.
		/// </summary>
		public string MainFormMenuCloseRunningInformation;
		public string MainFormMenuCloseAllRunningInformation;
		public string MainFormMenuCloseUnselectedRunningInformation;
		public string MainFormMenuRestore;
		public string MainFormMenuMinimize;
		public string MainFormMenuMaximize;
		// 按钮提示
		public string MainFormToolStripButtonStartTip;
		/// <summary>
		/// Toolbar tooltips are kept apart from the menu captions above:
		/// MainFormToolStripButtonStartTip and MainFormMenuStart are independent fields, so a
		/// translated menu does not translate the matching button tip.
		/// </summary>
		public string MainFormToolStripButtonPauseTip;
		public string MainFormToolStripButtonContinueTip;
		public string MainFormToolStripButtonStopTip;
		public string MainFormToolStripButtonNewTaskTip;
		public string MainFormToolStripButtonEditTaskTip;
		public string MainFormToolStripButtonDeleteTaskTip;
		public string MainFormToolStripButtonExportResultAsTip;
		public string MainFormToolStripButtonShutDownTip;
		/// <summary>
		/// The shut-down, disable-schedule, options, help, about and exit tips have no matching
		/// entry in the task menu group, though options and exit do have captions in the settings
		/// and file menu groups above.
		/// </summary>
		public string MainFormToolStripButtonDisableScheduleTip;
		public string MainFormToolStripButtonOptionsTip;
		public string MainFormToolStripButtonOnlineHelpTip;
		public string MainFormToolStripButtonAboutTip;
		public string MainFormToolStripButtonExitTip;
		// 任务状态
		public string MainFormTaskStateReady;
		/// <summary>
		/// Display names for task states. Besides the settled states (ready, waiting, running,
		/// paused, stopped, finished), there are separate fields for transitions in progress:
		/// starting, continuing, pausing and publishing result.
		/// </summary>
		public string MainFormTaskStateWaiting;
		public string MainFormTaskStateRunning;
		public string MainFormTaskStatePaused;
		public string MainFormTaskStateStopped;
		public string MainFormTaskStateFinished;
		public string MainFormTaskStateStarting;
		public string MainFormTaskStateContinuing;
		public string MainFormTaskStatePausing;
		public string MainFormTaskStatePublishingResult;
		// 其他
		public string MainFormErrorLoadingFolders;
		/// <summary>
		/// Loading errors are split by what failed: folders, the task list, or a single task. The
		/// field names mark message kinds by a word such as Error, Question, Info or Label.
		/// </summary>
		public string MainFormErrorLoadingTaskList;
		public string MainFormErrorLoadingTask;
		/// <summary>
		/// Labels for the total and selected task counts; the two are independent fields.
		/// </summary>
		public string MainFormLabelTaskCount;
		public string MainFormLabelSelectedTaskCount;
		/// <summary>
		/// Question texts are kept apart from info texts; MainFormQuestionStopRunningTasksWhenExit
		/// covers stopping running tasks on exit.
		/// </summary>
		public string MainFormQuestionStopRunningTasksWhenExit;
		public string MainFormInfoNoResult;
		/// <summary>
		/// File dialog filter text for CSV. The common dialog filters near the end of the class
		/// cover other file types.
		/// </summary>
		public string MainFormStringFileDialogFilterCsv;
		/// <summary>
		/// Title texts for the result view window, one for each of the three row sets: results,
		/// repeated rows and error rows.
		/// </summary>
		public string MainFormStringResultViewFormTitleResult;
		public string MainFormStringResultViewFormTitleRepeatedRows;
		public string MainFormStringResultViewFormTitleErrorRows;
		/// <summary>
		/// Clear confirmations, one per data set: results, repeated rows, error rows, history URLs
		/// and, further down, the log.
		/// </summary>
		public string MainFormQuestionClearResult;
		public string MainFormQuestionClearRepeatedRows;
		public string MainFormQuestionClearErrorRows;
		public string MainFormQuestionClearHistoryUrls;
		/// <summary>
		/// History URL texts. A base label, an enabled/disabled pair, a task-level/global-level
		/// pair and an optimized/unoptimized pair are each stored as separate strings.
		/// </summary>
		public string MainFormStringHistoryUrl;
		public string MainFormStringHistoryUrlEnabled;
		public string MainFormStringHistoryUrlDisabled;
		public string MainFormStringHistoryUrlTaskLevel;
		public string MainFormStringHistoryUrlGlobalLevel;
		public string MainFormStringHistoryUrlOptimized;
		public string MainFormStringHistoryUrlUnOptimized;
		/// <summary>
		/// Info text for when history URLs are not supported, followed by the no-log info and the
		/// clear-log question.
		/// </summary>
		public string MainFormInfoHistoryUrlsNotSupported;
		public string MainFormInfoNoLog;
		public string MainFormQuestionClearLog;
		/// <summary>
		/// Folder operation messages: a creation error, a refusal to operate on a folder, the
		/// delete question, the no-selection text, and a notice that the destination folder already
		/// exists.
		/// </summary>
		public string MainFormErrorCreatingFolder;
		public string MainFormInfoCanNotOperateFolder;
		public string MainFormQuestionDeleteFolder;
		public string MainFormNoFolderSelected;
		public string MainFormInfoDestinationFolderExisted;
		/// <summary>
		/// Task operation messages. Template loading, copying and deleting each have their own
		/// error text.
		/// </summary>
		public string MainFormErrorLoadingTaskTemplate;
		public string MainFormErrorCopyingTask;
		public string MainFormQuestionDeleteTask;
		public string MainFormErrorDeletingTask;
		/// <summary>
		/// The two export notices differ by whether the exported task kept its connection string,
		/// so both must be supplied for export to report either case.
		/// </summary>
		public string MainFormInfoTaskExportedWithoutConnectionString;
		public string MainFormInfoTaskExportedWithConnectionString;
		public string MainFormErrorExportingTask;
		/// <summary>
		/// Message for an incompatible XML version, then the info text shown when a task has no
		/// starting URLs.
		/// </summary>
		public string MainFormInfoXmlVersionNotCompatible;
		public string MainFormInfoNoStartingUrls;
		// 任务列表
		public string TaskListViewColumnName;
		/// <summary>
		/// Column headers for the task list. Picking and starting progress each have a
		/// finished-count header and a total header: FinishedPicking with PickedUrls,
		/// FinishedStarting with StartingUrls.
		/// </summary>
		public string TaskListViewColumnFinishedPicking;
		public string TaskListViewColumnPickedUrls;
		public string TaskListViewColumnFinishedStarting;
		public string TaskListViewColumnStartingUrls;
		public string TaskListViewColumnHistoryUrls;
		public string TaskListViewColumnCurrentResult;
		public string TaskListViewColumnResultCount;
		public string TaskListViewColumnRepeatedRows;
		public string TaskListViewColumnErrorRows;
		/// <summary>
		/// Headers for elapsed time, starting time and state, followed by the smart-extraction,
		/// smart-navigation and next-layer URL pattern columns.
		/// </summary>
		public string TaskListViewColumnElapsedTime;
		public string TaskListViewColumnStartingTime;
		public string TaskListViewColumnState;
		public string TaskListViewColumnSmartExtractingFields;
		public string TaskListViewColumnSmartNavigatingLayers;
		public string TaskListViewColumnNextLayerUrlPattern;
		// 耗时字符串
		public string TaskListViewItemElapsedTimeStringSeconds;
		/// <summary>
		/// Elapsed-time units in four separate fields, seconds, minutes, hours and days, one per
		/// unit.
		/// </summary>
		public string TaskListViewItemElapsedTimeStringMinutes;
		public string TaskListViewItemElapsedTimeStringHours;
		public string TaskListViewItemElapsedTimeStringDays;
		#endregion

		#region ConfigurationForm
		// 标题、按钮和其他
		public string ConfigurationFormTitle;
		/// <summary>
		/// The configuration window's title and its reset button caption.
		/// </summary>
		public string ConfigurationFormButtonReset;

		// 常规
		public string ConfigurationFormTabPageGeneral;
		/// <summary>
		/// URL request settings on the general tab follow a Label, Tip, Help triplet per control.
		/// Tip and Help are independent strings, so supplying one leaves the other null.
		/// </summary>
		public string ConfigurationFormGroupBoxUrlRequest;
		public string ConfigurationFormLabelRequestTimeout;
		public string ConfigurationFormNumericUpDownRequestTimeoutTip;
		public string ConfigurationFormNumericUpDownRequestTimeoutHelp;
		/// <summary>
		/// The retry count and retry interval triplets frame the link label that opens the excluded
		/// retry errors list. That link also has its own Tip and Help.
		/// </summary>
		public string ConfigurationFormLabelAllowedRetryTimes;
		public string ConfigurationFormNumericUpDownAllowedRetryTimesTip;
		public string ConfigurationFormNumericUpDownAllowedRetryTimesHelp;
		public string ConfigurationFormLinkLabelExcludingRetryErrors;
		public string ConfigurationFormLinkLabelExcludingRetryErrorsTip;
		public string ConfigurationFormLinkLabelExcludingRetryErrorsHelp;
		public string ConfigurationFormLabelRetryInterval;
		public string ConfigurationFormNumericUpDownRetryIntervalTip;
		public string ConfigurationFormNumericUpDownRetryIntervalHelp;
		/// <summary>
		/// Failure limits before a task is paused, one triplet each for request, picking and
		/// extraction failures.
		/// </summary>
		public string ConfigurationFormGroupBoxPauseTaskWhenActionFailed;
		public string ConfigurationFormLabelAllowedRequestFailures;
		public string ConfigurationFormNumericUpDownAllowedRequestFailuresTip;
		public string ConfigurationFormNumericUpDownAllowedRequestFailuresHelp;
		public string ConfigurationFormLabelAllowedPickingFailures;
		public string ConfigurationFormNumericUpDownAllowedPickingFailuresTip;
		public string ConfigurationFormNumericUpDownAllowedPickingFailuresHelp;
		public string ConfigurationFormLabelAllowedExtractingFailures;
		public string ConfigurationFormNumericUpDownAllowedExtractingFailuresTip;
		public string ConfigurationFormNumericUpDownAllowedExtractingFailuresHelp;
		/// <summary>
		/// The failure-notify check box triplet and the link caption that opens the SMTP settings.
		/// That form's own texts are in the FailuresNotifySmtpFormTitle region.
		/// </summary>
		public string ConfigurationFormCheckBoxFailuresNotifyEnabled;
		public string ConfigurationFormCheckBoxFailuresNotifyEnabledTip;
		public string ConfigurationFormCheckBoxFailuresNotifyEnabledHelp;
		public string ConfigurationFormLinkLabelFailuresNotifySmtp;
		/// <summary>
		/// Queue and schedule settings: the maximum running tasks count and the global
		/// disable-schedule check box, each with Tip and Help.
		/// </summary>
		public string ConfigurationFormGroupBoxTaskQueueAndSchedule;
		public string ConfigurationFormLabelMaximumRunningTasks;
		public string ConfigurationFormNumericUpDownMaximumRunningTasksTip;
		public string ConfigurationFormNumericUpDownMaximumRunningTasksHelp;
		public string ConfigurationFormCheckBoxDisableSchedule;
		public string ConfigurationFormCheckBoxDisableScheduleTip;
		public string ConfigurationFormCheckBoxDisableScheduleHelp;

		// 外观
		public string ConfigurationFormTabPageAppearance;
		/// <summary>
		/// Appearance tab texts. The notify icon check box comes first, then the service group with
		/// its own check box triplet.
		/// </summary>
		public string ConfigurationFormGroupBoxAppearance;
		public string ConfigurationFormCheckBoxNotifyIconEnabled;
		public string ConfigurationFormCheckBoxNotifyIconEnabledTip;
		public string ConfigurationFormCheckBoxNotifyIconEnabledHelp;
		public string ConfigurationFormGroupBoxIxviviaServiceEnabled;
		public string ConfigurationFormCheckBoxIxviviaServiceEnabled;
		public string ConfigurationFormCheckBoxIxviviaServiceEnabledTip;
		public string ConfigurationFormCheckBoxIxviviaServiceEnabledHelp;

		/// <summary>
		/// Running information group. It covers automatic page shifting plus capacity settings for
		/// the log and result views and a result cache size, each with Tip and Help.
		/// </summary>
		public string ConfigurationFormGroupBoxRunningInfo;
		public string ConfigurationFormCheckBoxShiftRunningInformationPageAutomatically;
		public string ConfigurationFormCheckBoxShiftRunningInformationPageAutomaticallyTip;
		public string ConfigurationFormCheckBoxShiftRunningInformationPageAutomaticallyHelp;
		public string ConfigurationFormLabelRunningInformationLogCapacity;
		public string ConfigurationFormNumericUpDownRunningInformationLogCapacityTip;
		public string ConfigurationFormNumericUpDownRunningInformationLogCapacityHelp;
		public string ConfigurationFormLabelRunningInformationResultCapacity;
		public string ConfigurationFormNumericUpDownRunningInformationResultCapacityTip;
		public string ConfigurationFormNumericUpDownRunningInformationResultCapacityHelp;
		public string ConfigurationFormLabelResultCacheSize;
		public string ConfigurationFormNumericUpDownResultCacheSizeTip;
		public string ConfigurationFormNumericUpDownResultCacheSizeHelp;
		/// <summary>
		/// Run area group: the running area capacity and whether result rows are shown when plugin
		/// processing fails.
		/// </summary>
		public string ConfigurationFormGroupBoxRunArea;
		public string ConfigurationFormLabelRunningAreaCapacity;
		public string ConfigurationFormNumericUpDownRunningAreaCapacityTip;
		public string ConfigurationFormNumericUpDownRunningAreaCapacityHelp;
		public string ConfigurationFormCheckBoxShowResultRowsIfPluginProcessingFailed;
		public string ConfigurationFormCheckBoxShowResultRowsIfPluginProcessingFailedTip;
		public string ConfigurationFormCheckBoxShowResultRowsIfPluginProcessingFailedHelp;

		// Http
		public string ConfigurationFormTabPageHttp;
		/// <summary>
		/// Web proxy settings. Host, port, username and password have labels only; the enable check
		/// box and the test URL box also have Tip and Help strings.
		/// </summary>
		public string ConfigurationFormGroupBoxWebProxy;
		public string ConfigurationFormCheckBoxWebProxyEnabled;
		public string ConfigurationFormCheckBoxWebProxyEnabledTip;
		public string ConfigurationFormCheckBoxWebProxyEnabledHelp;
		public string ConfigurationFormLabelWebProxyHost;
		public string ConfigurationFormLabelWebProxyPort;
		public string ConfigurationFormLabelWebProxyUsername;
		public string ConfigurationFormLabelWebProxyPassword;
		public string ConfigurationFormLabelWebProxyTestUrl;
		public string ConfigurationFormTextBoxWebProxyTestUrlTip;
		public string ConfigurationFormTextBoxWebProxyTestUrlHelp;
		/// <summary>
		/// Request header group caption and the link caption that opens the request headers form,
		/// whose texts live in the RequestHeadersForm region.
		/// </summary>
		public string ConfigurationFormGroupBoxRequestHeaders;
		public string ConfigurationFormLinkLabelRequestHeaders;

		// 行为
		public string ConfigurationFormTabPageBehavior;
		/// <summary>
		/// Behavior tab. The shut-down mode offers two radio captions, power off and sleep, and the
		/// notify window scope offers three: all tasks, the current folder or the current task.
		/// </summary>
		public string ConfigurationFormGroupBoxShutDownMode;
		public string ConfigurationFormRadioButtonPowerOff;
		public string ConfigurationFormRadioButtonSleep;
		public string ConfigurationFormGroupBoxNotifyWindow;
		public string ConfigurationFormRadioButtonAllTask;
		public string ConfigurationFormRadioButtonCurrentFolder;
		public string ConfigurationFormRadioButtonCurrentTask;
		/// <summary>
		/// Log settings. The file style is a single/multiple radio pair with Tip and Help each,
		/// followed by log file size and log cache size triplets.
		/// </summary>
		public string ConfigurationFormGroupBoxLog;
		public string ConfigurationFormLabelLogFileStyle;
		public string ConfigurationFormRadioButtonSingle;
		public string ConfigurationFormRadioButtonSingleTip;
		public string ConfigurationFormRadioButtonSingleHelp;
		public string ConfigurationFormRadioButtonMultiple;
		public string ConfigurationFormRadioButtonMultipleTip;
		public string ConfigurationFormRadioButtonMultipleHelp;
		public string ConfigurationFormLabelLogFileSize;
		public string ConfigurationFormNumericUpDownLogFileSizeTip;
		public string ConfigurationFormNumericUpDownLogFileSizeHelp;
		public string ConfigurationFormLabelLogCacheSize;
		public string ConfigurationFormNumericUpDownLogCacheSizeTip;
		public string ConfigurationFormNumericUpDownLogCacheSizeHelp;
		/// <summary>
		/// Other behavior settings: the state saving interval, the idle cache clearing interval,
		/// restarting on out-of-memory or unhandled exceptions, and the SQL timeout.
		/// </summary>
		public string ConfigurationFormGroupBoxOthers;
		public string ConfigurationFormLabelStateSavingInterval;
		public string ConfigurationFormNumericUpDownStateSavingIntervalTip;
		public string ConfigurationFormNumericUpDownStateSavingIntervalHelp;
		public string ConfigurationFormLabelClearIdleCacheInterval;
		public string ConfigurationFormNumericUpDownClearIdleCacheIntervalTip;
		public string ConfigurationFormNumericUpDownClearIdleCacheIntervalHelp;
		public string ConfigurationFormCheckBoxRestartIfOutOfMemoryOrUnhandledException;
		public string ConfigurationFormCheckBoxRestartIfOutOfMemoryOrUnhandledExceptionTip;
		public string ConfigurationFormCheckBoxRestartIfOutOfMemoryOrUnhandledExceptionHelp;
		public string ConfigurationFormLabelSqlTimeout;
		public string ConfigurationFormNumericUpDownSqlTimeoutTip;
		public string ConfigurationFormNumericUpDownSqlTimeoutHelp;

		// 其他
		public string ConfigurationFormTabPageOthers;
		/// <summary>
		/// Template settings on the others tab. The default result replacements and the task
		/// template each have a label, a Tip/Help pair and a browse button; the second browse
		/// button has its own field, ConfigurationFormButtonBrowse2.
		/// </summary>
		public string ConfigurationFormGroupBoxTemplateSettings;
		public string ConfigurationFormLabelDefaultResultReplacements;
		public string ConfigurationFormTextBoxDefaultResultReplacementsTip;
		public string ConfigurationFormTextBoxDefaultResultReplacementsHelp;
		public string ConfigurationFormButtonBrowse;
		public string ConfigurationFormLabelTaskTemplate;
		public string ConfigurationFormTextBoxTaskTemplateTip;
		public string ConfigurationFormTextBoxTaskTemplateHelp;
		public string ConfigurationFormButtonBrowse2;

		// 安全
		public string ConfigurationFormTabPageSecurity;
		/// <summary>
		/// Security tab: one check box triplet for dropping the connection string name when a task
		/// is exported.
		/// </summary>
		public string ConfigurationFormGroupBoxSecurity;
		public string ConfigurationFormCheckBoxDeleteConnectionStringNameWhenExport;
		public string ConfigurationFormCheckBoxDeleteConnectionStringNameWhenExportTip;
		public string ConfigurationFormCheckBoxDeleteConnectionStringNameWhenExportHelp;

		// 语言包
		public string ConfigurationFormTabPageLanguagePackage;
		/// <summary>
		/// Language package tab. The current language and the package path each have a label with
		/// Tip and Help, followed by export and browse button captions.
		/// </summary>
		public string ConfigurationFormGroupBoxLanguagePackage;
		public string ConfigurationFormLabelCurrentLanguage;
		public string ConfigurationFormTextBoxCurrentLanguageTip;
		public string ConfigurationFormTextBoxCurrentLanguageHelp;
		public string ConfigurationFormLabelLanguagePackagePath;
		public string ConfigurationFormTextBoxLanguagePackagePathTip;
		public string ConfigurationFormTextBoxLanguagePackagePathHelp;
		public string ConfigurationFormButtonExportLanguagePackage;
		public string ConfigurationFormButtonBrowseLanguagePackage;

		// 其他
		public string ConfigurationFormSettingErrorWebProxyHostRequired;
		/// <summary>
		/// Validation and result messages for the configuration window, covering required proxy
		/// host, SMTP server and remoting server address, an invalid port, test outcomes, the
		/// restart and reset questions, and language package read and export errors.
		/// </summary>
		public string ConfigurationFormSettingErrorSmtpServerRequired;
		public string ConfigurationFormQuestionRestartSoftware;
		public string ConfigurationFormSettingErrorRemotingServerAddressRequired;
		public string ConfigurationFormSettingErrorPortInvalid;
		public string ConfigurationFormInfoTestingFailed;
		public string ConfigurationFormInfoTestingSuccessful;
		public string ConfigurationFormQuestionReset;
		public string ConfigurationFormErrorReadingLanguagePackage;
		public string ConfigurationFormErrorExportingLanguagePackage;
		/// <summary>
		/// Notices for installing and uninstalling the service, kept as two separate strings.
		/// </summary>
		public string ConfigurationFormInfoIxviviaServiceInstalled;
		public string ConfigurationFormInfoIxviviaServiceUninstalled;
		#endregion

		#region ExcludingRetryErrorsForm
		/// <summary>
		/// Title of the excluded retry errors form. Its checked list Tip and Help carry the
		/// RetryErrorRangeForm prefix rather than ExcludingRetryErrorsForm, so lookups must use
		/// those names as they stand.
		/// </summary>
		public string ExcludingRetryErrorsFormTitle;
		public string RetryErrorRangeFormCheckedListBoxExcludingRetryErrorsTip;
		public string RetryErrorRangeFormCheckedListBoxExcludingRetryErrorsHelp;
		#endregion

		#region FailuresNotifySmtpFormTitle
		/// <summary>
		/// SMTP settings form for failure notices: the title, server, port, authentication,
		/// credentials and receivers captions.
		/// </summary>
		public string FailuresNotifySmtpFormTitle;
		public string FailuresNotifySmtpFormLabelSmtpServer;
		public string FailuresNotifySmtpFormLabelSmtpPort;
		public string FailuresNotifySmtpFormCheckBoxAuthentication;
		public string FailuresNotifySmtpFormLabelSmtpUsername;
		public string FailuresNotifySmtpFormLabelSmtpPassword;
		public string FailuresNotifySmtpFormLabelReceivers;
		/// <summary>
		/// SMTP form messages. Three validation texts (port must be an integer, server required,
		/// receivers required) come before the test-mail texts.
		/// </summary>
		public string FailuresNotifySmtpFormInfoPortMustBeInteger;
		public string FailuresNotifySmtpFormInfoSmtpServerRequired;
		public string FailuresNotifySmtpFormInfoReceiversRequired;
		public string FailuresNotifySmtpFormInfoIxviviaEmailTesting;
		public string FailuresNotifySmtpFormInfoIxviviaEmailTestingSuccessful;
		public string FailuresNotifySmtpFormInfoTestingEmailSent;
		#endregion

		#region RequestHeadersForm
		/// <summary>
		/// Request headers form. The list editor and the name and value inputs each have a Tip and
		/// Help pair; the name is a combo box and the value a text box.
		/// </summary>
		public string RequestHeadersFormTitle;
		public string RequestHeadersFormGroupBoxRequestHeaders;
		public string RequestHeadersFormListEditorTip;
		public string RequestHeadersFormListEditorHelp;
		public string RequestHeadersFormLabelName;
		public string RequestHeadersFormComboBoxNameTip;
		public string RequestHeadersFormComboBoxNameHelp;
		public string RequestHeadersFormLabelValue;
		public string RequestHeadersFormTextBoxValueTip;
		public string RequestHeadersFormTextBoxValueHelp;
		/// <summary>
		/// Import and export error texts for request headers, then the import success notice.
		/// </summary>
		public string RequestHeadersFormErrorImportingRequestHeaders;
		public string RequestHeadersFormErrorExportingRequestHeaders;
		public string RequestHeadersFormInfoRequestHeadersImported;
		#endregion

		#region TaskEditorForm
		// 标题和其他
		public string TaskEditorFormTitle;

		// 常规
		public string TaskEditorFormLinkLabelHtmlView;
		/// <summary>
		/// HTML view link on the task editor with its Tip and Help, followed by the general tab's
		/// name, ID and description triplets.
		/// </summary>
		public string TaskEditorFormLinkLabelHtmlViewTip;
		public string TaskEditorFormLinkLabelHtmlViewHelp;
		public string TaskEditorFormTabPageGeneral;
		public string TaskEditorFormGroupBoxGeneral;
		public string TaskEditorFormLabelName;
		public string TaskEditorFormTextBoxNameTip;
		public string TaskEditorFormTextBoxNameHelp;
		public string TaskEditorFormLabelTaskID;
		public string TaskEditorFormTextBoxTaskIDTip;
		public string TaskEditorFormTextBoxTaskIDHelp;
		public string TaskEditorFormLabelDescription;
		public string TaskEditorFormTextBoxDescriptionTip;
		public string TaskEditorFormTextBoxDescriptionHelp;
		public string TaskEditorFormGroupBoxAdvanced;
		/// <summary>
		/// Advanced group. Thread number, URL encoding and history URL capacity each have a
		/// triplet; the URL encoding button adds a further Tip and Help pair beside the combo box's
		/// own.
		/// </summary>
		public string TaskEditorFormLabelThreadNumber;
		public string TaskEditorFormNumericUpDownThreadNumberTip;
		public string TaskEditorFormNumericUpDownThreadNumberHelp;
		public string TaskEditorFormLabelUrlEncoding;
		public string TaskEditorFormComboBoxUrlEncodingTip;
		public string TaskEditorFormComboBoxUrlEncodingHelp;
		public string TaskEditorFormButtonUrlEncodingTip;
		public string TaskEditorFormButtonUrlEncodingHelp;
		public string TaskEditorFormLabelHistoryUrlCapacity;
		public string TaskEditorFormNumericUpDownHistoryUrlCapacityTip;
		public string TaskEditorFormNumericUpDownHistoryUrlCapacityHelp;
		/// <summary>
		/// Log and failure options. A shared Log label heads three check box triplets: saving the
		/// log to file, plugin error stack traces, and ignoring failed actions.
		/// </summary>
		public string TaskEditorFormLabelLog;
		public string TaskEditorFormCheckBoxSaveLogToFile;
		public string TaskEditorFormCheckBoxSaveLogToFileTip;
		public string TaskEditorFormCheckBoxSaveLogToFileHelp;
		public string TaskEditorFormCheckBoxPluginErrorStackTrace;
		public string TaskEditorFormCheckBoxPluginErrorStackTraceTip;
		public string TaskEditorFormCheckBoxPluginErrorStackTraceHelp;
		public string TaskEditorFormCheckBoxIgnoreIfActionFailed;
		public string TaskEditorFormCheckBoxIgnoreIfActionFailedTip;
		public string TaskEditorFormCheckBoxIgnoreIfActionFailedHelp;
		/// <summary>
		/// Login group: three radio triplets for manual login, automatic login and disabled
		/// cookies, then the cookie text box triplet and two link captions, one for login and one
		/// for setting up automatic login.
		/// </summary>
		public string TaskEditorFormGroupBoxLogin;
		public string TaskEditorFormRadioButtonLoginManually;
		public string TaskEditorFormRadioButtonLoginManuallyTip;
		public string TaskEditorFormRadioButtonLoginManuallyHelp;
		public string TaskEditorFormRadioButtonLoginAutomatically;
		public string TaskEditorFormRadioButtonLoginAutomaticallyTip;
		public string TaskEditorFormRadioButtonLoginAutomaticallyHelp;
		public string TaskEditorFormRadioButtonCookieDisabled;
		public string TaskEditorFormRadioButtonCookieDisabledTip;
		public string TaskEditorFormRadioButtonCookieDisabledHelp;
		public string TaskEditorFormLabelCookie;
		public string TaskEditorFormTextBoxCookieTip;
		public string TaskEditorFormTextBoxCookieHelp;
		public string TaskEditorFormLinkLabelLogin;
		public string TaskEditorFormLinkLabelSetAutoLogin;
		/// <summary>
		/// Schedule group. The enable check box is followed by a time mode and an interval mode
		/// radio triplet.
		/// </summary>
		public string TaskEditorFormGroupBoxSchedule;
		public string TaskEditorFormCheckBoxScheduleEnabled;
		public string TaskEditorFormCheckBoxScheduleEnabledTip;
		public string TaskEditorFormCheckBoxScheduleEnabledHelp;
		public string TaskEditorFormRadioButtonScheduleModeTime;
		public string TaskEditorFormRadioButtonScheduleModeTimeTip;
		public string TaskEditorFormRadioButtonScheduleModeTimeHelp;
		public string TaskEditorFormRadioButtonScheduleModeInterval;
		public string TaskEditorFormRadioButtonScheduleModeIntervalTip;
		public string TaskEditorFormRadioButtonScheduleModeIntervalHelp;
		/// <summary>
		/// Unit labels for the schedule. Hours has two separate fields,
		/// TaskEditorFormLabelScheduleHours and TaskEditorFormLabelScheduleHours2, each set on its
		/// own.
		/// </summary>
		public string TaskEditorFormLabelScheduleDays;
		public string TaskEditorFormLabelScheduleHours;
		public string TaskEditorFormLabelScheduleHours2;
		public string TaskEditorFormLabelScheduleMinutes;
		/// <summary>
		/// Schedule limits and follow-ups: restricting runs to a time range with a link caption to
		/// the time range form, disabling the schedule after finishing, and using a plugin to check
		/// the schedule.
		/// </summary>
		public string TaskEditorFormCheckBoxScheduleLimitTimeRange;
		public string TaskEditorFormCheckBoxScheduleLimitTimeRangeTip;
		public string TaskEditorFormCheckBoxScheduleLimitTimeRangeHelp;
		public string TaskEditorFormLinkLabelSetTimeRange;
		public string TaskEditorFormCheckBoxDisableScheduleAfterFinish;
		public string TaskEditorFormCheckBoxDisableScheduleAfterFinishTip;
		public string TaskEditorFormCheckBoxDisableScheduleAfterFinishHelp;
		public string TaskEditorFormCheckBoxUsePluginOfCheckSchedule;
		public string TaskEditorFormCheckBoxUsePluginOfCheckScheduleTip;
		public string TaskEditorFormCheckBoxUsePluginOfCheckScheduleHelp;

		// 起始网址
		public string TaskEditorFormTabPageStartingUrl;

		// 导航规则
		public string TaskEditorFormTabPageNavigationRules;

		// 提取规则
		public string TaskEditorFormTabPageExtractionRules;

		// 结果
		public string TaskEditorFormTabPageResult;
		/// <summary>
		/// Result tab. Saving to file and saving to database are two radio triplets.
		/// </summary>
		public string TaskEditorFormGroupBoxResult;
		public string TaskEditorFormRadioButtonSaveResultToFile;
		public string TaskEditorFormRadioButtonSaveResultToFileTip;
		public string TaskEditorFormRadioButtonSaveResultToFileHelp;
		public string TaskEditorFormRadioButtonSaveResultToDatabase;
		public string TaskEditorFormRadioButtonSaveResultToDatabaseTip;
		public string TaskEditorFormRadioButtonSaveResultToDatabaseHelp;
		/// <summary>
		/// Database connection group. The five database kinds, Access, SQL Server, MySQL, Oracle
		/// and ODBC, each get a radio caption with Tip and Help, so adding a kind means adding
		/// three fields.
		/// </summary>
		public string TaskEditorFormGroupBoxSetDatabaseConnection;
		public string TaskEditorFormLabelDatabase;
		public string TaskEditorFormRadioButtonAccess;
		public string TaskEditorFormRadioButtonAccessTip;
		public string TaskEditorFormRadioButtonAccessHelp;
		public string TaskEditorFormRadioButtonSqlServer;
		public string TaskEditorFormRadioButtonSqlServerTip;
		public string TaskEditorFormRadioButtonSqlServerHelp;
		public string TaskEditorFormRadioButtonMySql;
		public string TaskEditorFormRadioButtonMySqlTip;
		public string TaskEditorFormRadioButtonMySqlHelp;
		public string TaskEditorFormRadioButtonOracle;
		public string TaskEditorFormRadioButtonOracleTip;
		public string TaskEditorFormRadioButtonOracleHelp;
		public string TaskEditorFormRadioButtonOdbc;
		public string TaskEditorFormRadioButtonOdbcTip;
		public string TaskEditorFormRadioButtonOdbcHelp;
		/// <summary>
		/// Connection string triplet and the set-connection and create-table button captions. The
		/// per-database dialogs have their own regions further down.
		/// </summary>
		public string TaskEditorFormLabelConnectionString;
		public string TaskEditorFormTextBoxConnectionStringTip;
		public string TaskEditorFormTextBoxConnectionStringHelp;
		public string TaskEditorFormButtonSetConnectionString;
		public string TaskEditorFormButtonCreateTable;
		/// <summary>
		/// Stored procedure check box triplet, then the publication target. The target has two
		/// label fields, TaskEditorFormLabelPublicationTarget and
		/// TaskEditorFormLabelPublicationTarget2, and one Tip/Help pair for its combo box.
		/// </summary>
		public string TaskEditorFormCheckBoxUseProcedure;
		public string TaskEditorFormCheckBoxUseProcedureTip;
		public string TaskEditorFormCheckBoxUseProcedureHelp;
		public string TaskEditorFormLabelPublicationTarget;
		public string TaskEditorFormLabelPublicationTarget2;
		public string TaskEditorFormComboBoxPublicationTargetTip;
		public string TaskEditorFormComboBoxPublicationTargetHelp;
		/// <summary>
		/// Publication options: four check box triplets covering missing data columns, deleting
		/// results after publication, and saving repeated and error rows.
		/// </summary>
		public string TaskEditorFormGroupBoxPublicationOptions;
		public string TaskEditorFormCheckBoxIgnoreDataColumnNotFound;
		public string TaskEditorFormCheckBoxIgnoreDataColumnNotFoundTip;
		public string TaskEditorFormCheckBoxIgnoreDataColumnNotFoundHelp;
		public string TaskEditorFormCheckBoxDeleteResultAfterPublication;
		public string TaskEditorFormCheckBoxDeleteResultAfterPublicationTip;
		public string TaskEditorFormCheckBoxDeleteResultAfterPublicationHelp;
		public string TaskEditorFormCheckBoxSaveRepeatedRows;
		public string TaskEditorFormCheckBoxSaveRepeatedRowsTip;
		public string TaskEditorFormCheckBoxSaveRepeatedRowsHelp;
		public string TaskEditorFormCheckBoxSaveErrorRows;
		public string TaskEditorFormCheckBoxSaveErrorRowsTip;
		public string TaskEditorFormCheckBoxSaveErrorRowsHelp;

		// 插件
		public string TaskEditorFormTabPagePlugin;
		/// <summary>
		/// Plugin tab: the path triplet and the browse and set button captions.
		/// </summary>
		public string TaskEditorFormGroupBoxPlugin;
		public string TaskEditorFormLabelPluginPath;
		public string TaskEditorFormTextBoxPluginPathTip;
		public string TaskEditorFormTextBoxPluginPathHelp;
		public string TaskEditorFormButtonBrowsePlugin;
		public string TaskEditorFormButtonSetPlugin;
		/// <summary>
		/// Plugin hooks are grouped into general, file download and other groups, and each hook is
		/// a check box triplet. A new hook needs three fields plus, if it starts a new group, a
		/// group caption.
		/// </summary>
		public string TaskEditorFormGroupBoxUsePluginOfGeneral;
		public string TaskEditorFormCheckBoxUsePluginOfProcessResultRow;
		public string TaskEditorFormCheckBoxUsePluginOfProcessResultRowTip;
		public string TaskEditorFormCheckBoxUsePluginOfProcessResultRowHelp;
		public string TaskEditorFormCheckBoxUsePluginOfFilter;
		public string TaskEditorFormCheckBoxUsePluginOfFilterTip;
		public string TaskEditorFormCheckBoxUsePluginOfFilterHelp;
		public string TaskEditorFormCheckBoxUsePluginOfCheckHistoryUrl;
		public string TaskEditorFormCheckBoxUsePluginOfCheckHistoryUrlTip;
		public string TaskEditorFormCheckBoxUsePluginOfCheckHistoryUrlHelp;
		public string TaskEditorFormGroupBoxUsePluginOfFileDownload;
		public string TaskEditorFormCheckBoxUsePluginOfDownloadFile;
		public string TaskEditorFormCheckBoxUsePluginOfDownloadFileTip;
		public string TaskEditorFormCheckBoxUsePluginOfDownloadFileHelp;
		public string TaskEditorFormCheckBoxUsePluginOfProcessFile;
		public string TaskEditorFormCheckBoxUsePluginOfProcessFileTip;
		public string TaskEditorFormCheckBoxUsePluginOfProcessFileHelp;
		public string TaskEditorFormGroupBoxUsePluginOfOthers;
		public string TaskEditorFormCheckBoxUsePluginOfPublishResult;
		public string TaskEditorFormCheckBoxUsePluginOfPublishResultTip;
		public string TaskEditorFormCheckBoxUsePluginOfPublishResultHelp;
		public string TaskEditorFormCheckBoxUsePluginOfGetWebProxy;
		public string TaskEditorFormCheckBoxUsePluginOfGetWebProxyTip;
		public string TaskEditorFormCheckBoxUsePluginOfGetWebProxyHelp;

		// 其余
		public string TaskEditorFormButtonEditListWithPaused;
		public string TaskEditorFormButtonEditListWithManyTasks;
		public string TaskEditorFormStringEditTaskInBatches;
		/// <summary>
		/// Task editor validation texts. The task name may be missing or contain invalid path
		/// characters, and for database output the connection string, procedure, table and table
		/// name each have their own required message.
		/// </summary>
		public string TaskEditorFormSettingErrorTaskNameRequired;
		public string TaskEditorFormSettingErrorTaskNameIncludeInvalidPathCharacters;
		public string TaskEditorFormSettingErrorConnectionStringRequired;
		public string TaskEditorFormSettingErrorProcedureRequired;
		public string TaskEditorFormSettingErrorTableRequired;
		public string TaskEditorFormSettingErrorTableNameRequired;
		/// <summary>
		/// Task editor error and info texts. Four of these use the prefix TaskEditor without Form,
		/// and must be looked up under that name.
		/// </summary>
		public string TaskEditorFormErrorSavingTask;
		public string TaskEditorFormErrorAccessingDatabase;
		public string TaskEditorInfoCanNotFindPluginBaseType;
		public string TaskEditorInfoPluginNoSettingForm;
		public string TaskEditorErrorLoadingPlugin;
		public string TaskEditorFormErrorCreatingTable;
		public string TaskEditorInfoTableCreated;
		#endregion

		#region StartingUrlEditor
		// 框和列表控件
		public string StartingUrlEditorGroupBoxStartingUrlList;

		// 添加和修改
		public string StartingUrlEditorTabPageAddAndModify;
		/// <summary>
		/// Starting URL entry controls: the group caption, the URL text box Tip and Help, and one
		/// caption per list action button from insert to export.
		/// </summary>
		public string StartingUrlEditorGroupBoxStartingUrl;
		public string StartingUrlEditorTextBoxStartingUrlTip;
		public string StartingUrlEditorTextBoxStartingUrlHelp;
		public string StartingUrlEditorButtonInsert;
		public string StartingUrlEditorButtonCaptureUrl;
		public string StartingUrlEditorButtonAdd;
		public string StartingUrlEditorButtonSave;
		public string StartingUrlEditorButtonBrowse;
		public string StartingUrlEditorButtonDelete;
		public string StartingUrlEditorButtonClear;
		public string StartingUrlEditorButtonMoveUp;
		public string StartingUrlEditorButtonMoveDown;
		public string StartingUrlEditorButtonImport;
		public string StartingUrlEditorButtonExport;

		// 菜单
		public string StartingUrlEditorMenuInsertPageVariable1;
		/// <summary>
		/// Insert menu for starting URLs. It has three page variables, a prefix/suffix pair for
		/// POST parameters with a remover, four time parts (year, month, day, date) and
		/// encode/decode entries.
		/// </summary>
		public string StartingUrlEditorMenuInsertPageVariable2;
		public string StartingUrlEditorMenuInsertPageVariable3;
		public string StartingUrlEditorMenuInsertPostParametersPrefix;
		public string StartingUrlEditorMenuInsertPostParametersSubfix;
		public string StartingUrlEditorMenuRemovePostParameterPrefixAndSubfix;
		public string StartingUrlEditorMenuInsertTimeOfYear;
		public string StartingUrlEditorMenuInsertTimeOfMonth;
		public string StartingUrlEditorMenuInsertTimeOfDay;
		public string StartingUrlEditorMenuInsertTimeOfDate;
		public string StartingUrlEditorMenuEncode;
		public string StartingUrlEditorMenuDecode;

		// 起始网址列表标签页控件
		public string StartingUrlEditorListBoxStartingUrlsTip;
		public string StartingUrlEditorListBoxStartingUrlsHelp;
		public string StartingUrlEditorLabelUrlTotal;
		public string StartingUrlEditorCheckBoxStartingUrlEncoded;
		public string StartingUrlEditorCheckBoxStartingUrlEncodedTip;
		public string StartingUrlEditorCheckBoxStartingUrlEncodedHelp;

		// 批量添加标签页控件
		public string StartingUrlEditorTabPageAddInBatches;
		/// <summary>
		/// Batch add tab: a pattern URL triplet, then the pattern keyword triplet and the
		/// add-in-batches button caption.
		/// </summary>
		public string StartingUrlEditorLabelPatternUrl;
		public string StartingUrlEditorTextBoxPatternUrlTip;
		public string StartingUrlEditorTextBoxPatternUrlHelp;

		public string StartingUrlEditorGroupBoxAddInBatches;
		public string StartingUrlEditorLabelPatternKeyword;
		public string StartingUrlEditorTextBoxPatternKeywordTip;
		public string StartingUrlEditorTextBoxPatternKeywordHelp;
		public string StartingUrlEditorButtonAddInBatches;

		/// <summary>
		/// Keyword extraction group: a parameter name combo box, an extract button, the keywords
		/// box with Tip and Help, and a keyword total label.
		/// </summary>
		public string StartingUrlEditorGroupBoxExtractKeywords;
		public string StartingUrlEditorLabelParameterName;
		public string StartingUrlEditorComboBoxParametersTip;
		public string StartingUrlEditorComboBoxParametersHelp;
		public string StartingUrlEditorButtonExtractKeywords;
		public string StartingUrlEditorGroupBoxKeywords;
		public string StartingUrlEditorTextBoxKeywordsTip;
		public string StartingUrlEditorTextBoxKeywordsHelp;
		public string StartingUrlEditorLabelKeywordTotal;

		// 从插件加载标签页控件
		public string StartingUrlEditorTabPageLoadFromPlugin;
		/// <summary>
		/// Plugin-loading tab: the plugin check box triplet and the starting URL template triplet.
		/// </summary>
		public string StartingUrlEditorCheckBoxUsePluginOfLoadStartingUrl;
		public string StartingUrlEditorCheckBoxUsePluginOfLoadStartingUrlTip;
		public string StartingUrlEditorCheckBoxUsePluginOfLoadStartingUrlHelp;
		public string StartingUrlEditorLabelStartingUrlTemplate;
		public string StartingUrlEditorTextBoxStartingUrlTemplateTip;
		public string StartingUrlEditorTextBoxStartingUrlTemplateHelp;

		// 其他
		public string StartingUrlEditorSettingErrorUrlInvalid;
		public string StartingUrlEditorSettingErrorPatternKeywordRequired;
		public string StartingUrlEditorSettingErrorPatternUrlNotIncludePatternKeyword;
		public string StartingUrlEditorInfoStartingUrlsAddedSuccessfully;
		public string StartingUrlEditorSettingErrorChooseParameterNameOfKeyword;
		public string StartingUrlEditorInfoKeywordsExtractedSuccessfully;
		public string StartingUrlEditorErrorImportingStartingUrls;
		public string StartingUrlEditorErrorExportingStartingUrls;
		#endregion

		#region NavigationRuleEditor
		// 框和列表控件
		public string NavigationRuleEditorGroupBoxNavigationRuleList;
		/// <summary>
		/// Navigation rule list editor Tip and Help, then the rule name combo box triplet.
		/// </summary>
		public string NavigationRuleEditorListEditorTip;
		public string NavigationRuleEditorListEditorHelp;

		public string NavigationRuleEditorLabelName;
		public string NavigationRuleEditorComboBoxNameTip;
		public string NavigationRuleEditorComboBoxNameHelp;
		/// <summary>
		/// Layer type: the middle and terminal radio buttons each with Tip and Help, under a shared
		/// type label.
		/// </summary>
		public string NavigationRuleEditorLabelType;
		public string NavigationRuleEditorRadioButtonMiddle;
		public string NavigationRuleEditorRadioButtonMiddleTip;
		public string NavigationRuleEditorRadioButtonMiddleHelp;
		public string NavigationRuleEditorRadioButtonTerminal;
		public string NavigationRuleEditorRadioButtonTerminalTip;
		public string NavigationRuleEditorRadioButtonTerminalHelp;
		/// <summary>
		/// Next-layer URL pattern group. The pattern box and the convert-to-regex button each have
		/// Tip and Help, followed by check box triplets for picking next-layer URLs, regular
		/// expressions, history URLs and history URL optimization.
		/// </summary>
		public string NavigationRuleEditorGroupBoxNextLayerUrlPattern;
		public string NavigationRuleEditorTextBoxNextLayerUrlPatternTip;
		public string NavigationRuleEditorTextBoxNextLayerUrlPatternHelp;
		public string NavigationRuleEditorButtonConvertToRegexTip;
		public string NavigationRuleEditorButtonConvertToRegexHelp;
		public string NavigationRuleEditorCheckBoxPickNextLayerUrls;
		public string NavigationRuleEditorCheckBoxPickNextLayerUrlsTip;
		public string NavigationRuleEditorCheckBoxPickNextLayerUrlsHelp;
		public string NavigationRuleEditorCheckBoxUseRegularExpression;
		public string NavigationRuleEditorCheckBoxUseRegularExpressionTip;
		public string NavigationRuleEditorCheckBoxUseRegularExpressionHelp;
		public string NavigationRuleEditorCheckBoxHistoryUrlEnabled;
		public string NavigationRuleEditorCheckBoxHistoryUrlEnabledTip;
		public string NavigationRuleEditorCheckBoxHistoryUrlEnabledHelp;
		public string NavigationRuleEditorCheckBoxHistoryUrlOptimization;
		public string NavigationRuleEditorCheckBoxHistoryUrlOptimizationTip;
		public string NavigationRuleEditorCheckBoxHistoryUrlOptimizationHelp;

		// 下一页网址标签页控件
		public string NavigationRuleEditorTabPagePickNextPageUrl;
		/// <summary>
		/// Next-page URL tab. The pick check box, the pattern, the insert-parameter button and the
		/// largest-page box each carry Tip and Help.
		/// </summary>
		public string NavigationRuleEditorCheckBoxPickNextPageUrl;
		public string NavigationRuleEditorCheckBoxPickNextPageUrlTip;
		public string NavigationRuleEditorCheckBoxPickNextPageUrlHelp;
		public string NavigationRuleEditorLabelNextPageUrlPattern;
		public string NavigationRuleEditorTextBoxNextPageUrlPatternTip;
		public string NavigationRuleEditorTextBoxNextPageUrlPatternHelp;
		public string NavigationRuleEditorButtonInsertNextPageUrlParameterTip;
		public string NavigationRuleEditorButtonInsertNextPageUrlParameterHelp;
		public string NavigationRuleEditorLabelNextPageLargest;
		public string NavigationRuleEditorTextBoxNextPageLargestTip;
		public string NavigationRuleEditorTextBoxNextPageLargestHelp;

		// 网址挑选范围标签页控件
		public string NavigationRuleEditorTabPageUrlPickingRange;
		/// <summary>
		/// URL picking range: start and end flags, each with a label, Tip and Help.
		/// </summary>
		public string NavigationRuleEditorLabelPickingStartFlag;
		public string NavigationRuleEditorTextBoxPickingStartFlagTip;
		public string NavigationRuleEditorTextBoxPickingStartFlagHelp;
		public string NavigationRuleEditorLabelPickingEndFlag;
		public string NavigationRuleEditorTextBoxPickingEndFlagTip;
		public string NavigationRuleEditorTextBoxPickingEndFlagHelp;

		// 提取范围标签页控件
		public string NavigationRuleEditorTabPageExtractionRange;
		/// <summary>
		/// Extraction range: the same start/end layout as the picking range, under separate fields
		/// so the two ranges can be worded differently.
		/// </summary>
		public string NavigationRuleEditorLabelExtractionStartFlag;
		public string NavigationRuleEditorTextBoxExtractionStartFlagTip;
		public string NavigationRuleEditorTextBoxExtractionStartFlagHelp;
		public string NavigationRuleEditorLabelExtractionEndFlag;
		public string NavigationRuleEditorTextBoxExtractionEndFlagTip;
		public string NavigationRuleEditorTextBoxExtractionEndFlagHelp;

        //迭代提取
		public string NavigationRuleEditorTabPageIterationExtraction;
		public string NavigationRuleEditorLabelIterationFlag;
		public string NavigationRuleEditorTextBoxIterationFlagTip;
		public string NavigationRuleEditorTextBoxIterationFlagHelp;

        // 高级选项标签页控件
		public string NavigationRuleEditorTabPageAdvancedOptions;
		/// <summary>
		/// Advanced options for a navigation layer: rest interval, content encoding, next-layer
		/// referer, encoded URLs, script resolution and JS unescaping, each as a label or check box
		/// with Tip and Help.
		/// </summary>
		public string NavigationRuleEditorLabelRestInterval;
		public string NavigationRuleEditorNumericUpDownRestIntervalTip;
		public string NavigationRuleEditorNumericUpDownRestIntervalHelp;
		public string NavigationRuleEditorLabelContentEncoding;
		public string NavigationRuleEditorComboBoxContentEncodingTip;
		public string NavigationRuleEditorComboBoxContentEncodingHelp;
		public string NavigationRuleEditorLabelNextLayerUrlReferer;
		public string NavigationRuleEditorTextBoxNextLayerUrlRefererTip;
		public string NavigationRuleEditorTextBoxNextLayerUrlRefererHelp;
		public string NavigationRuleEditorCheckBoxNextLayerUrlEncoded;
		public string NavigationRuleEditorCheckBoxNextLayerUrlEncodedTip;
		public string NavigationRuleEditorCheckBoxNextLayerUrlEncodedHelp;
		public string NavigationRuleEditorCheckBoxResolveScripts;
		public string NavigationRuleEditorCheckBoxResolveScriptsTip;
		public string NavigationRuleEditorCheckBoxResolveScriptsHelp;
		public string NavigationRuleEditorCheckBoxJsUnescape;
		public string NavigationRuleEditorCheckBoxJsUnescapeTip;
		public string NavigationRuleEditorCheckBoxJsUnescapeHelp;
		/// <summary>
		/// Skip-to target when picking fails, then three plugin hooks for visiting, next-layer URL
		/// picking and next-page URL picking, each a check box triplet.
		/// </summary>
		public string NavigationRuleEditorLabelSkipToIfPickingFailed;
		public string NavigationRuleEditorComboBoxSkipToIfPickingFailedTip;
		public string NavigationRuleEditorComboBoxSkipToIfPickingFailedHelp;
		public string NavigationRuleEditorCheckBoxUsePluginOfVisit;
		public string NavigationRuleEditorCheckBoxUsePluginOfVisitTip;
		public string NavigationRuleEditorCheckBoxUsePluginOfVisitHelp;
		public string NavigationRuleEditorCheckBoxUsePluginOfPickNextLayerUrls;
		public string NavigationRuleEditorCheckBoxUsePluginOfPickNextLayerUrlsTip;
		public string NavigationRuleEditorCheckBoxUsePluginOfPickNextLayerUrlsHelp;
		public string NavigationRuleEditorCheckBoxUsePluginOfPickNextPageUrl;
		public string NavigationRuleEditorCheckBoxUsePluginOfPickNextPageUrlTip;
		public string NavigationRuleEditorCheckBoxUsePluginOfPickNextPageUrlHelp;

		// 源内容替换标签页控件
		public string NavigationRuleEditorTabPageReplacements;
		public string NavigationRuleEditorStringSourceReplacements;

		// 其他
		public string NavigationRuleEditorSettingErrorNameRequired;
		public string NavigationRuleEditorSettingErrorCanNotUseTerminatorDefaultName;
		public string NavigationRuleEditorSettingErrorNameExisted;
		public string NavigationRuleEditorSettingErrorNextLayerUrlPatternRequired;
		public string NavigationRuleEditorSettingErrorNextPageUrlPatternIncorrect;
		public string NavigationRuleEditorSettingErrorMiddleLayerMustPickNextLayerUrls;
		public string NavigationRuleEditorSettingErrorClickXPathRequired;
		public string NavigationRuleEditorInfoReachedMaximumNumberOfNavigationLayer;
		#endregion

		#region ExtractionRuleEditor
		// 基本元素
		public string ExtractionRuleEditorGroupBoxExtractionRuleList;
		/// <summary>
		/// Extraction rule list editor Tip and Help, then name and layer combo box triplets. The
		/// data column has two label fields, ExtractionRuleEditorLabelDataColumn and
		/// ExtractionRuleEditorLabelDataColumn2, and one Tip/Help pair for its combo box.
		/// </summary>
		public string ExtractionRuleEditorListEditorTip;
		public string ExtractionRuleEditorListEditorHelp;
		public string ExtractionRuleEditorLabelName;
		public string ExtractionRuleEditorComboBoxNameTip;
		public string ExtractionRuleEditorComboBoxNameHelp;
		public string ExtractionRuleEditorLabelLayer;
		public string ExtractionRuleEditorComboBoxLayerTip;
		public string ExtractionRuleEditorComboBoxLayerHelp;
		public string ExtractionRuleEditorLabelDataColumn;
		public string ExtractionRuleEditorLabelDataColumn2;
		public string ExtractionRuleEditorComboBoxDataColumnTip;
		public string ExtractionRuleEditorComboBoxDataColumnHelp;
		/// <summary>
		/// Unique-data check box, then the previous and following flag boxes. Each flag also has an
		/// insert button with its own Tip and Help, separate from the text box's.
		/// </summary>
		public string ExtractionRuleEditorCheckBoxDataUnique;
		public string ExtractionRuleEditorCheckBoxDataUniqueTip;
		public string ExtractionRuleEditorCheckBoxDataUniqueHelp;
		public string ExtractionRuleEditorLabelPreviousFlag;
		public string ExtractionRuleEditorTextBoxPreviousFlagTip;
		public string ExtractionRuleEditorTextBoxPreviousFlagHelp;
		public string ExtractionRuleEditorLabelFollowingFlag;
		public string ExtractionRuleEditorTextBoxFollowingFlagTip;
		public string ExtractionRuleEditorTextBoxFollowingFlagHelp;
		public string ExtractionRuleEditorButtonPreviousFlagTip;
		public string ExtractionRuleEditorButtonPreviousFlagHelp;
		public string ExtractionRuleEditorButtonFollowingFlagTip;
		public string ExtractionRuleEditorButtonFollowingFlagHelp;

		// 高级选项
		public string ExtractionRuleEditorTabPageAdvancedOptions;
		/// <summary>
		/// Advanced extraction options as check box triplets: global, static, essential, plugin
		/// use, and downloading images, flashes and attachments.
		/// </summary>
		public string ExtractionRuleEditorCheckBoxGlobal;
		public string ExtractionRuleEditorCheckBoxGlobalTip;
		public string ExtractionRuleEditorCheckBoxGlobalHelp;
		public string ExtractionRuleEditorCheckBoxStatic;
		public string ExtractionRuleEditorCheckBoxStaticTip;
		public string ExtractionRuleEditorCheckBoxStaticHelp;
		public string ExtractionRuleEditorCheckBoxEssential;
		public string ExtractionRuleEditorCheckBoxEssentialTip;
		public string ExtractionRuleEditorCheckBoxEssentialHelp;
		public string ExtractionRuleEditorCheckBoxUsePlugin;
		public string ExtractionRuleEditorCheckBoxUsePluginTip;
		public string ExtractionRuleEditorCheckBoxUsePluginHelp;
		public string ExtractionRuleEditorCheckBoxDownloadImages;
		public string ExtractionRuleEditorCheckBoxDownloadImagesTip;
		public string ExtractionRuleEditorCheckBoxDownloadImagesHelp;
		public string ExtractionRuleEditorCheckBoxDownloadFlashes;
		public string ExtractionRuleEditorCheckBoxDownloadFlashesTip;
		public string ExtractionRuleEditorCheckBoxDownloadFlashesHelp;
		public string ExtractionRuleEditorCheckBoxDownloadAttachments;
		public string ExtractionRuleEditorCheckBoxDownloadAttachmentsTip;
		public string ExtractionRuleEditorCheckBoxDownloadAttachmentsHelp;
		/// <summary>
		/// Attachment URL pattern combo box, then the download-URL and real-URL detection check box
		/// triplets.
		/// </summary>
		public string ExtractionRuleEditorLabelAttachmentUrlPattern;
		public string ExtractionRuleEditorComboBoxAttachmentUrlPatternTip;
		public string ExtractionRuleEditorComboBoxAttachmentUrlPatternHelp;
		public string ExtractionRuleEditorCheckBoxIsDownloadUrl;
		public string ExtractionRuleEditorCheckBoxIsDownloadUrlTip;
		public string ExtractionRuleEditorCheckBoxIsDownloadUrlHelp;
		public string ExtractionRuleEditorCheckBoxDetectRealUrl;
		public string ExtractionRuleEditorCheckBoxDetectRealUrlTip;
		public string ExtractionRuleEditorCheckBoxDetectRealUrlHelp;

		// 下载目录
		public string ExtractionRuleEditorTabPageDownloadDirectory;
		/// <summary>
		/// Download directory tab: the directory and its virtual path triplets, browse and open
		/// captions, and random file name and file extension settings.
		/// </summary>
		public string ExtractionRuleEditorLabelDownloadDirectory;
		public string ExtractionRuleEditorTextBoxDownloadDirectoryTip;
		public string ExtractionRuleEditorTextBoxDownloadDirectoryHelp;
		public string ExtractionRuleEditorButtonBrowse;
		public string ExtractionRuleEditorButtonOpen;
		public string ExtractionRuleEditorLabelVirtualPath;
		public string ExtractionRuleEditorTextBoxVirtualPathTip;
		public string ExtractionRuleEditorTextBoxVirtualPathHelp;
		public string ExtractionRuleEditorCheckBoxUseRandomFileName;
		public string ExtractionRuleEditorCheckBoxUseRandomFileNameTip;
		public string ExtractionRuleEditorCheckBoxUseRandomFileNameHelp;
		public string ExtractionRuleEditorLabelFileNameExtension;
		public string ExtractionRuleEditorComboBoxFileNameExtensionTip;
		public string ExtractionRuleEditorComboBoxFileNameExtensionHelp;
		/// <summary>
		/// Sub-directory options. Creating sub-directories and the number of files per
		/// sub-directory each have Tip and Help; the class directory check box and its field combo
		/// box have separate Tip/Help pairs, followed by the skip-existing-file triplet.
		/// </summary>
		public string ExtractionRuleEditorCheckBoxCreateSubDirectories;
		public string ExtractionRuleEditorCheckBoxCreateSubDirectoriesTip;
		public string ExtractionRuleEditorCheckBoxCreateSubDirectoriesHelp;
		public string ExtractionRuleEditorLabelFilesPerSubDirectory;
		public string ExtractionRuleEditorNumericUpDownFilesPerSubDirectoryTip;
		public string ExtractionRuleEditorNumericUpDownFilesPerSubDirectoryHelp;
		public string ExtractionRuleEditorCheckBoxUseClassDirectory;
		public string ExtractionRuleEditorCheckBoxUseClassDirectoryTip;
		public string ExtractionRuleEditorCheckBoxUseClassDirectoryHelp;
		public string ExtractionRuleEditorComboBoxClassDirectoryFieldTip;
		public string ExtractionRuleEditorComboBoxClassDirectoryFieldHelp;
		public string ExtractionRuleEditorCheckBoxSkipIfFileExisted;
		public string ExtractionRuleEditorCheckBoxSkipIfFileExistedTip;
		public string ExtractionRuleEditorCheckBoxSkipIfFileExistedHelp;

		// HTML标记控件
		public string ExtractionRuleEditorTabPageReserveHtmlMarks;
		public string ExtractionRuleEditorListSelectorHtmlMarkSelectorTip;
		public string ExtractionRuleEditorListSelectorHtmlMarkSelectorHelp;
		public string ExtractionRuleEditorRadioButtonReserveSomeHtmlMarks;
		public string ExtractionRuleEditorRadioButtonReserveSomeHtmlMarksTip;
		public string ExtractionRuleEditorRadioButtonReserveSomeHtmlMarksHelp;
		public string ExtractionRuleEditorRadioButtonReserveAllHtmlMarks;
		public string ExtractionRuleEditorRadioButtonReserveAllHtmlMarksTip;
		public string ExtractionRuleEditorRadioButtonReserveAllHtmlMarksHelp;

		// 特殊结果
		public string ExtractionRuleEditorTabPageSpecialResult;
		public string ExtractionRuleEditorCheckBoxUrlAsResult;
		public string ExtractionRuleEditorCheckBoxUrlAsResultTip;
		public string ExtractionRuleEditorCheckBoxUrlAsResultHelp;
		public string ExtractionRuleEditorCheckBoxPostParametersAsResult;
		public string ExtractionRuleEditorCheckBoxPostParametersAsResultTip;
		public string ExtractionRuleEditorCheckBoxPostParametersAsResultHelp;
		public string ExtractionRuleEditorCheckBoxTimeAsResult;
		public string ExtractionRuleEditorCheckBoxTimeAsResultTip;
		public string ExtractionRuleEditorCheckBoxTimeAsResultHelp;
		public string ExtractionRuleEditorCheckBoxLinkTextAsResult;
		public string ExtractionRuleEditorCheckBoxLinkTextAsResultTip;
		public string ExtractionRuleEditorCheckBoxLinkTextAsResultHelp;
		public string ExtractionRuleEditorCheckBoxTaskNameAsResult;
		public string ExtractionRuleEditorCheckBoxTaskNameAsResultTip;
		public string ExtractionRuleEditorCheckBoxTaskNameAsResultHelp;
		public string ExtractionRuleEditorCheckBoxResponseHeaderAsResult;
		public string ExtractionRuleEditorCheckBoxResponseHeaderAsResultTip;
		public string ExtractionRuleEditorCheckBoxResponseHeaderAsResultHelp;
		/// <summary>
		/// Response header name combo box Tip and Help, used beside the response header check box
		/// above; it is followed by the constant check box and the field options label.
		/// </summary>
		public string ExtractionRuleEditorComboBoxResponseHeaderNameTip;
		public string ExtractionRuleEditorComboBoxResponseHeaderNameHelp;
		public string ExtractionRuleEditorCheckBoxConstantAsResult;
		public string ExtractionRuleEditorCheckBoxConstantAsResultTip;
		public string ExtractionRuleEditorCheckBoxConstantAsResultHelp;
		public string ExtractionRuleEditorLabelFieldOptions;

		// 替换标签页控件
		public string ExtractionRuleEditorTabPageReplacements;

		// 过滤器标签页控件
		public string ExtractionRuleEditorTabPageFilters;

        // 合并页面标签页控件
        public string ExtractionRuleEditorTabPageMergePages;
        /// <summary>
        /// Page merging: a check box triplet, and a separator text box whose insert button has its
        /// own Tip and Help.
        /// </summary>
        public string ExtractionRuleEditorCheckBoxMergePages;
        public string ExtractionRuleEditorCheckBoxMergePagesTip;
        public string ExtractionRuleEditorCheckBoxMergePagesHelp;
        public string ExtractionRuleEditorLabelMergenceSeparator;
        public string ExtractionRuleEditorTextBoxMergenceSeparatorTip;
        public string ExtractionRuleEditorTextBoxMergenceSeparatorHelp;
        public string ExtractionRuleEditorButtonMergenceSeparatorTip;
        public string ExtractionRuleEditorButtonMergenceSeparatorHelp;

        // 其他
        public string ExtractionRuleEditorStringResultReplacements;
        public string ExtractionRuleEditorInfoReachedMaximumNumberOfFields;
        public string ExtractionRuleEditorSettingErrorNameRequired;
		public string ExtractionRuleEditorSettingErrorLayerRequired;
		public string ExtractionRuleEditorSettingErrorAttachmentUrlIdentifierRequired;
		public string ExtractionRuleEditorSettingErrorClassDirectoryFieldRequired;
		public string ExtractionRuleEditorSettingErrorResponseHeaderNameRequired;
		public string ExtractionRuleEditorSettingErrorRepeated;
		public string ExtractionRuleEditorButtonEditConfirm;
		#endregion

		#region LoginTargetUrlForm
		/// <summary>
		/// Login target URL form: title, URL group with Tip and Help, capture button, and the login
		/// success flag group with its Tip and Help.
		/// </summary>
		public string LoginTargetUrlFormTitle;
		public string LoginTargetUrlFormGroupBoxLoginTargetUrl;
		public string LoginTargetUrlFormTextBoxLoginTargetUrlTip;
		public string LoginTargetUrlFormTextBoxLoginTargetUrlHelp;
		public string LoginTargetUrlFormButtonCaptureUrl;
		public string LoginTargetUrlFormGroupBoxLoginSuccessFlag;
		public string LoginTargetUrlFormTextBoxLoginSuccessFlagTip;
		public string LoginTargetUrlFormTextBoxLoginSuccessFlagHelp;
		/// <summary>
		/// Other login options: a plugin check box, periodic login with its interval triplet, and a
		/// login referer triplet.
		/// </summary>
		public string LoginTargetUrlFormGroupBoxOthers;
		public string LoginTargetUrlFormCheckBoxUsePluginOfLogin;
		public string LoginTargetUrlFormCheckBoxUsePluginOfLoginTip;
		public string LoginTargetUrlFormCheckBoxUsePluginOfLoginHelp;
		public string LoginTargetUrlFormCheckBoxLoginAtRegularIntervals;
		public string LoginTargetUrlFormCheckBoxLoginAtRegularIntervalsTip;
		public string LoginTargetUrlFormCheckBoxLoginAtRegularIntervalsHelp;
		public string LoginTargetUrlFormLabelLoginInterval;
		public string LoginTargetUrlFormNumericUpDownLoginIntervalTip;
		public string LoginTargetUrlFormNumericUpDownLoginIntervalHelp;
		public string LoginTargetUrlFormLabelLoginUrlReferer;
		public string LoginTargetUrlFormTextBoxLoginUrlRefererTip;
		public string LoginTargetUrlFormTextBoxLoginUrlRefererHelp;
		#endregion

		#region TimeRangeForm
		/// <summary>
		/// Time range form. From/To labels are shared, and hour, day-of-week and day each have a
		/// group caption and a label of their own.
		/// </summary>
		public string TimeRangeFormTitle;
		public string TimeRangeFormButtonReset;
		public string TimeRangeFormLabelFrom;
		public string TimeRangeFormLabelTo;
		public string TimeRangeFormGroupBoxHour;
		public string TimeRangeFormLabelHour;
		public string TimeRangeFormGroupBoxDayOfWeek;
		public string TimeRangeFormLabelDayOfWeek;
		public string TimeRangeFormGroupBoxDay;
		public string TimeRangeFormLabelDay;
		#endregion

		#region ReplacementsForm
		/// <summary>
		/// Replacements list editor, then old and new value text boxes. Each has an insert button
		/// whose Tip and Help are separate from the box's own.
		/// </summary>
		public string ReplacementsFormGroupBoxReplacementList;
		public string ReplacementsFormListEditorTip;
		public string ReplacementsFormListEditorHelp;
		public string ReplacementsFormLabelOldValue;
		public string ReplacementsFormTextBoxOldValueTip;
		public string ReplacementsFormTextBoxOldValueHelp;
		public string ReplacementsFormButtonOldValueInsertButtonTip;
		public string ReplacementsFormButtonOldValueInsertButtonHelp;
		public string ReplacementsFormLabelNewValue;
		public string ReplacementsFormTextBoxNewValueTip;
		public string ReplacementsFormTextBoxNewValueHelp;
		public string ReplacementsFormButtonNewValueInsertButtonTip;
		public string ReplacementsFormButtonNewValueInsertButtonHelp;
		/// <summary>
		/// Regex and only-match-old-value check box triplets for a replacement entry.
		/// </summary>
		public string ReplacementsFormCheckBoxUseRegex;
		public string ReplacementsFormCheckBoxUseRegexTip;
		public string ReplacementsFormCheckBoxUseRegexHelp;
		public string ReplacementsFormCheckBoxOnlyMatchOldValue;
		public string ReplacementsFormCheckBoxOnlyMatchOldValueTip;
		public string ReplacementsFormCheckBoxOnlyMatchOldValueHelp;

		/// <summary>
		/// Insert menu captions for the replacement value boxes: parameter, wildcard and multiline
		/// wildcard, regex conversion, stored regular expressions, parameter reference, current
		/// URL, and ReplacementsFormMenuInsertA.
		/// </summary>
		public string ReplacementsFormMenuInsertParam;
		public string ReplacementsFormMenuInsertWildcard;
		public string ReplacementsFormMenuInsertMultilineWildcard;
		public string ReplacementsFormMenuConvertToRegex;
		public string ReplacementsFormMenuRegularExpressions;
		public string ReplacementsFormMenuInsertParamReference;
		public string ReplacementsFormMenuInsertCurrentUrl;
		public string ReplacementsFormMenuInsertA;

		/// <summary>
		/// Texts for link marks and for none, then errors for loading the default result
		/// replacements and for importing replacements.
		/// </summary>
		public string ReplacementsFormStringLinkMark;
		public string ReplacementsFormStringNone;
		public string ReplacementsFormErrorLoadingDefaultResultReplacements;
		public string ReplacementsFormErrorImportingReplacements;
		#endregion

		#region FiltersForm
		/// <summary>
		/// Filters form: title, list editor and a "result must" label, followed by the operator
		/// combo box and value text box, each with Tip and Help.
		/// </summary>
		public string FiltersFormTitle;
		public string FiltersFormGroupBoxFilterList;
		public string FiltersFormListEditorTip;
		public string FiltersFormListEditorHelp;
		public string FiltersFormLabelResultMust;
		public string FiltersFormComboBoxOperatorTip;
		public string FiltersFormComboBoxOperatorHelp;
		public string FiltersFormTextBoxValueTip;
		public string FiltersFormTextBoxValueHelp;
		/// <summary>
		/// Join mode between filters. And and Or each have only a Tip and Help, with the shared
		/// label ReplacementsFormLabelJoinMode's counterpart FiltersFormLabelJoinMode as their
		/// caption.
		/// </summary>
		public string FiltersFormLabelJoinMode;
		public string FiltersFormRadioButtonAndTip;
		public string FiltersFormRadioButtonAndHelp;
		public string FiltersFormRadioButtonOrTip;
		public string FiltersFormRadioButtonOrHelp;

		/// <summary>
		/// Filter messages: a missing operator, a more-than/less-than operator used on non-numbers,
		/// and import and export errors.
		/// </summary>
		public string FiltersFormOperatorRequired;
		public string FiltersFormMoreThanAndLessThanOnlyForNumber;
		public string FiltersFormErrorImportingFilters;
		public string FiltersFormErrorExportingFilters;
		#endregion

		#region HtmlMarksForm
		/// <summary>
		/// HTML marks form: title, list editor, and name and display name triplets, then the import
		/// error and import notice.
		/// </summary>
		public string HtmlMarksFormTitle;
		public string HtmlMarksFormGroupBoxHtmlMarks;
		public string HtmlMarksFormListEditorTip;
		public string HtmlMarksFormListEditorHelp;
		public string HtmlMarksFormLabelName;
		public string HtmlMarksFormTextBoxNameTip;
		public string HtmlMarksFormTextBoxNameHelp;
		public string HtmlMarksFormLabelDisplayName;
		public string HtmlMarksFormTextBoxDisplayNameTip;
		public string HtmlMarksFormTextBoxDisplayNameHelp;

		public string HtmlMarksFormErrorImportingHtmlMarks;
		public string HtmlMarksFormInfoHtmlMarksImported;
		#endregion

		#region PreferredRuleNames
		/// <summary>
		/// Preferred rule names form, with separate group captions for navigation and extraction
		/// rule names and a default button.
		/// </summary>
		public string PreferredRuleNamesFormTitle;
		public string PreferredRuleNamesFormLabelDescription;
		public string PreferredRuleNamesFormGroupBoxNavigationRuleNames;
		public string PreferredRuleNamesFormGroupBoxExtractionRuleNames;
		public string PreferredRuleNamesFormButtonDefault;
		#endregion

		#region RegularExpressionsForm
		/// <summary>
		/// Regular expressions form: title, list editor, name and expression triplets, then
		/// required-field, import error and import success texts.
		/// </summary>
		public string RegularExpressionsFormTitle;
		public string RegularExpressionsFormGroupBoxRegularExpressions;
		public string RegularExpressionsFormListEditorTip;
		public string RegularExpressionsFormListEditorHelp;
		public string RegularExpressionsFormLabelName;
		public string RegularExpressionsFormTextBoxNameTip;
		public string RegularExpressionsFormTextBoxNameHelp;
		public string RegularExpressionsFormLabelExpression;
		public string RegularExpressionsFormTextBoxExpressionTip;
		public string RegularExpressionsFormTextBoxExpressionHelp;

		public string RegularExpressionsFormSettingErrorNameRequiured;
		public string RegularExpressionsFormSettingErrorExpressionRequiured;
		public string RegularExpressionsFormErrorImportingRegularExpressions;
		public string RegularExpressionsFormInfoRegularExpressionsImported;
		#endregion

		#region DatabaseDialog
		/// <summary>
		/// Captions shared by the database dialogs below: user ID, password, server, database, the
		/// test button and the success notice.
		/// </summary>
		public string DatabaseDialogLabelUserID;
		public string DatabaseDialogLabelPassword;
		public string DatabaseDialogLabelServer;
		public string DatabaseDialogLabelDatabase;
		public string DatabaseDialogButtonTestConnection;
		public string DatabaseDialogInfoConnectionSuccessful;
		#endregion

		#region AccessDialog
		/// <summary>
		/// Access dialog: database group, browse button, authentication group and check box, and
		/// the database-required error.
		/// </summary>
		public string AccessDialogTitle;
		public string AccessDialogGroupBoxDatabase;
		public string AccessDialogButtonBrowse;
		public string AccessDialogGroupBoxAuthentication;
		public string AccessDialogCheckBoxAuthenticationRequired;
		public string AccessDialogSettingErrorDatabaseRequired;
		#endregion

		#region SqlServerDialog
		/// <summary>
		/// SQL Server dialog: connection settings group, a Windows/SQL Server authentication radio
		/// pair, and the server-required error.
		/// </summary>
		public string SqlServerDialogTitle;
		public string SqlServerDialogGroupBoxConnectionSettings;
		public string SqlServerDialogRadioButtonWindowsAuthentication;
		public string SqlServerDialogRadioButtonSqlServerAuthentication;
		public string SqlServerDialogSettingErrorServerRequired;
		#endregion

		#region MySqlDialog
		/// <summary>
		/// MySQL dialog: server group, port, database group, charset, and the server-required
		/// error.
		/// </summary>
		public string MySqlDialogTitle;
		public string MySqlDialogGroupBoxServer;
		public string MySqlDialogLabelPort;
		public string MySqlDialogGroupBoxDatabase;
		public string MySqlDialogLabelCharset;
		public string MySqlDialogSettingErrorServerRequired;
		#endregion

		#region OracleDialog
		/// <summary>
		/// Oracle dialog: connection group, an Oracle/Windows authentication radio pair, and the
		/// database-required error.
		/// </summary>
		public string OracleDialogTitle;
		public string OracleDialogGroupBoxConnectionSettings;
		public string OracleDialogRadioButtonOracleAuthentication;
		public string OracleDialogRadioButtonWindowsAuthentication;
		public string OracleDialogSettingErrorDatabaseRequired;
		#endregion

		#region OdbcDialog
		/// <summary>
		/// ODBC dialog: the connection string group, DSN, pattern and combined DSN-and-pattern
		/// labels, then the required and DSN reading errors.
		/// </summary>
		public string OdbcDialogTitle;
		public string OdbcDialogGroupBoxOdbcConnectionString;
		public string OdbcDialogLabelDsn;
		public string OdbcDialogLabelPattern;
		public string OdbcDialogLabelDsnAndPattern;
		public string OdbcDialogSettingErrorConnectionStringRequired;
		public string OdbcDialogSettingErrorReadingDsn;
		#endregion

		#region RegistrationForm
		/// <summary>
		/// Registration form: computer ID and code labels, the register button, and success,
		/// failure and error texts.
		/// </summary>
		public string RegistrationFormTitle;
		public string RegistrationFormLabelComputerID;
		public string RegistrationFormLabelRegistrationCode;
		public string RegistrationFormButtonRegister;
		public string RegistrationFormInfoRegistrationSuccessful;
		public string RegistrationFormInfoRegistrationFailed;
		public string RegistrationFormErrorRegistering;
		#endregion

		#region AboutForm
		/// <summary>
		/// About form title and version label.
		/// </summary>
		public string AboutFormTitle;
		public string AboutFormLabelVersion;
		#endregion

		#region HistoryUrlsForm
		/// <summary>
		/// History URLs form. An all/by-date radio pair with From/To labels and a query button come
		/// first, then the creation time and count texts, the loading error and the delete
		/// question.
		/// </summary>
		public string HistoryUrlsFormTitle;
		public string HistoryUrlsFormRadioButtonAll;
		public string HistoryUrlsFormRadioButtonByDate;
		public string HistoryUrlsFormLabelFrom;
		public string HistoryUrlsFormLabelTo;
		public string HistoryUrlsFormButtonQuery;
		public string HistoryUrlsFormStringCreationTime;
		public string HistoryUrlsFormLabelCount;
		public string HistoryUrlsFormErrorLoadingHistoryUrls;
		public string HistoryUrlsFormQuestionDelete;
		#endregion

		#region ResultViewForm
		/// <summary>
		/// Result view paging: first, previous, next and last buttons, a page label with goto, and
		/// the page size, result count, total pages and current page labels.
		/// </summary>
		public string ResultViewFormButtonFirst;
		public string ResultViewFormButtonPrevious;
		public string ResultViewFormButtonNext;
		public string ResultViewFormButtonLast;
		public string ResultViewFormLabelPage;
		public string ResultViewFormButtonGoto;
		public string ResultViewFormLabelPageSize;
		public string ResultViewFormLabelResultCount;
		public string ResultViewFormLabelTotalPages;
		public string ResultViewFormLabelCurrentPage;
		/// <summary>
		/// Loading progress states for the result view (loading, finished, cancelled), the all
		/// button, and the required field-name and operator texts.
		/// </summary>
		public string ResultViewFormLabelLoadingData;
		public string ResultViewFormLabelLoadingDataFinished;
		public string ResultViewFormLabelLoadingDataCancelled;
		public string ResultViewFormButtonAll;
		public string ResultViewFormFieldNameRequired;
		public string ResultViewFormOperatorRequired;
		#endregion

		#region ResultExporterForm
		/// <summary>
		/// Title of the result exporter form.
		/// </summary>
		public string ResultExporterFormTitle;
		#endregion

		#region RemotingProgressForm
		/// <summary>
		/// Remoting progress form. Upload, download and remote task deletion each have a title and
		/// a success notice, and fetching remote task file names has its own status text.
		/// </summary>
		public string RemotingProgressFormTitleUpload;
		public string RemotingProgressFormTitleDownload;
        public string RemotingProgressFormTitleDeleteRemoteTask;
        public string RemotingProgressFormStringGettingRemoteTaskFileNames;
		public string RemotingProgressFormInfoUploadSuccessful;
		public string RemotingProgressFormInfoDownloadSuccessful;
		public string RemotingProgressFormInfoDeleteSuccessful;
		#endregion

		#region TextViewForm
		/// <summary>
		/// Text view form: title, text tab and character count label.
		/// </summary>
		public string TextViewFormTitle;
		public string TextViewFormTabPageText;
		public string TextViewFormLabelCharacterCount;
		#endregion

		#region WebBrowserForm
		/// <summary>
		/// Web browser form: title, URL label, go button, add-starting-URL button, two parameter
		/// tabs, the added notice, and cookie and POST parameter tips.
		/// </summary>
		public string WebBrowserFormTitle;
		public string WebBrowserFormToolStripLabelUrl;
		public string WebBrowserFormToolStripButtonGo;
		public string WebBrowserFormButtonAddStartingUrl;
		public string WebBrowserFormTabPageAllParameters;
		public string WebBrowserFormTabPageSpecifiedParameters;
		public string WebBrowserFormStringStartingUrlAdded;
		public string WebBrowserFormToolStripTextBoxCookieTip;
		public string WebBrowserFormToolStripTextBoxPostParametersTip;
		#endregion

		#region NotifyWindow
		/// <summary>
		/// Notify window context menu captions, one field per entry.
		/// </summary>
		public string NotifyWindowMenuClear;
		public string NotifyWindowMenuCopy;
		public string NotifyWindowMenuMinimizeMainWindow;
		public string NotifyWindowMenuShowMainWindow;
		public string NotifyWindowMenuCloseNotifyWindow;
		public string NotifyWindowMenuExit;
		#endregion

		#region UnhandledExceptionDialog
		/// <summary>
		/// Unhandled exception dialog: title, description and message labels, report link, and
		/// restart and ignore buttons.
		/// </summary>
		public string UnhandledExceptionDialogTitle;
		public string UnhandledExceptionDialogLabelDescription;
		public string UnhandledExceptionDialogLabelMessage;
		public string UnhandledExceptionDialogLinkLabelReport;
		public string UnhandledExceptionDialogButtonRestart;
		public string UnhandledExceptionDialogButtonIgnore;
		#endregion

		#region 任务事件日志
		/// <summary>
		/// Task event texts come in Log and Notify forms for the same event, as with
		/// TaskLogStarting and TaskNotifyStarting, so each form must be supplied for its own output
		/// to show text. Continuing also has a separate recovering log.
		/// </summary>
		public string TaskLogStarting;
		public string TaskNotifyStarting;
		public string TaskLogContinuing;
		public string TaskLogRecovering;
		public string TaskNotifyContinuing;
		public string TaskErrorLoadingPickedUrls;
		public string TaskLogPausing;
		public string TaskNotifyPausing;
		public string TaskLogStopping;
		public string TaskNotifyStopping;
		/// <summary>
		/// Thread name text and the two strings for generating a new task name, followed by
		/// unknown-error texts split by where they arose: starter, worker or timer.
		/// </summary>
		public string TaskWorkStringThreadName;
		public string TaskStringGenerateNewName1;
		public string TaskStringGenerateNewName2;
		public string TaskUnknownErrorStarter;
		public string TaskUnknownErrorWorker;
		public string TaskUnknownErrorTimer;
		/// <summary>
		/// Error texts for saving and cleanup steps: history URLs, finish events, the task, picked
		/// URLs, plugin disposal, app domain unloading, log saving, stopping, queue deletion and
		/// history URL loading.
		/// </summary>
		public string TaskErrorSavingHistoryUrls;
		public string TaskErrorWaitingFinishEvents;
		public string TaskErrorSavingTask;
		public string TaskErrorSavingPickedUrls;
		public string TaskErrorDisposingPlugin;
		public string TaskErrorUnloadAppDomain;
		public string TaskErrorSavingLogToFile;
		public string TaskErrorStoppingTask;
		public string TaskErrorDeletingQueueTask;
		public string TaskErrorLoadingHistoryUrls;
		/// <summary>
		/// Plugin loading texts: the loading log, a missing type, loading and creation errors,
		/// required options, an empty path, a required restart, and two threading notices.
		/// </summary>
		public string TaskLogLoadingPlugin;
		public string TaskLogCanNotFindIIxviviaType;
		public string TaskErrorLoadingPlugin;
		public string TaskErrorCreatingPlugin;
		public string TaskLogPluginRequiredOptions;
		public string TaskLogPluginPathEmpty;
		public string TaskPluginRequiresRestartIxvivia;
		public string TaskLogSingleThreadSpanLayerExtraction;
		public string TaskLogPluginNotSupportMuiltThreads;
		/// <summary>
		/// Finish texts in Log and Notify form, the schedule-disabled log, and two online-check
		/// step texts with success and failure outcomes.
		/// </summary>
		public string TaskLogFinished;
		public string TaskNotifyFinished;
		public string TaskLogScheduleDisabled;
		public string TaskLogCheckingOnline1;
		public string TaskLogCheckingOnline2;
		public string TaskLogCheckingOnlineSuccessful;
		public string TaskLogCheckingOnlineFailed;
		/// <summary>
		/// Task setting validation errors, checked before or while a run begins: missing starting
		/// URLs, rules, login target or success flag, merge and iteration conflicts, and a missing
		/// terminator.
		/// </summary>
		public string TaskSettingErrorStartingUrlRequired;
		public string TaskSettingErrorNavigationRuleRequired;
		public string TaskSettingErrorExtractionRuleRequired;
		public string TaskSettingErrorLoginTargetUrlRequired;
		public string TaskSettingErrorLoginSuccessFlagRequired;
		public string TaskSettingErrorCanNotMergePagesDuringIterationExtraction;
		public string TaskSettingErrorCanNotUseIterationExtractionInMiddleLayer;
		public string TaskSettingErrorCanNotMergePagesForMiddleLayer;
		public string TaskSettingErrorTerminatorRequired;
		/// <summary>
		/// Runtime errors for the browser object and simulated clicking, URL reading, the
		/// thread-finished log, a missing navigation rule, request and history URL errors, and
		/// source content steps.
		/// </summary>
		public string TaskErrorSettingWebBrowserDownloads;
		public string TaskErrorCreateBrowserObject;
		public string TaskErrorStopSimulateClick;
		public string TaskErrorReadingUrl;
		public string TaskLogThreadWorkFinished;
		public string TaskSettingErrorLackNavigationRule;
		public string TaskErrorRequestingUrl;
		public string TaskErrorSavingHistoryUrl;
		public string TaskLogSourceContentEmpty;
		public string TaskLogApplyingSourceReplacement;
		public string TaskErrorApplyingSourceReplacement;
		public string TaskLogNoContentInExtractionRange;
		public string TaskLogNoContentInUrlPickingRange;
		public string TaskLogExtractingContent;

		/// <summary>
		/// Next-layer URL picking texts. They separate picked, picked-with-repeats, zero,
		/// repeated-with-the-queue and repeated-with-history cases, each with its own field.
		/// </summary>
		public string TaskLogPickingNextLayerUrls;
		public string TaskLogNextLayerUrlsPicked;
		public string TaskLogNextLayerUrlsPickedAndRepeated;
		public string TaskLogNextLayerUrlsPickedZero;
		public string TaskLogNextLayerUrlsPickedRepeatedWithUrlQueue;
		public string TaskLogBeRepeatedWithHistoryUrl;
		public string TaskErrorPickingNextLayerUrls;
		/// <summary>
		/// Next-page URL picking texts, including reaching the largest page and a history URL
		/// optimization notice, then the simulated click error.
		/// </summary>
		public string TaskLogPickingNextPageUrl;
		public string TaskLogNextPageUrlPickingSuccessful;
		public string TaskLogNextPageUrlPickingReachedLargestPage;
		public string TaskErrorPickingNextPageUrl;
		public string TaskLogPickingNextPageUrlHistoryUrlOptimized;
		public string TaskErrorSimulateClicking;

		/// <summary>
		/// Layer skipping, missing rule, thread rest/resume and span-layer notices, then
		/// sub-directory generation log and error texts.
		/// </summary>
		public string TaskLogSkipToLayer;
		public string TaskLogNavigationRuleNotExist;
		public string TaskLogThreadRests;
		public string TaskLogThreadContinuesToWork;
		public string TaskLogSpanLayerExtractionNotSupported;
		public string TaskLogGeneratingSubDirectoryError;
		public string TaskErrorGeneratingSubDirectory;
        /// <summary>
        /// Schedule check trace. It starts with the check and the current time, then one "not
        /// satisfied" text per range (day of week, day, hour), then time mode and interval mode
        /// outcomes.
        /// </summary>
        public string TaskLogScheduleChecking;
        public string TaskLogScheduleCurrentTime;
        public string TaskLogScheduleDayOfWeekRangeNotSatisfied;
        public string TaskLogScheduleDayRangeNotSatisfied;
        public string TaskLogScheduleHourRangeNotSatisfied;
        public string TaskLogScheduleSettingTimeSatisfied;
        public string TaskLogScheduleSettingTimeNotSatisfied;
        public string TaskLogScheduleSettingIntervalSatisfied;
        public string TaskLogScheduleSettingIntervalNotSatisfied;
        /// <summary>
        /// Plugin schedule check texts with satisfied and not-satisfied outcomes, the registration
        /// check, a fatal plugin exception, and the last-time text.
        /// </summary>
        public string TaskLogScheduleCheckingPlugin;
        public string TaskLogSchedulePluginSatisfied;
        public string TaskLogSchedulePluginNotSatisfied;
        public string TaskLogScheduleCheckingRegisterIxvivia;
        public string TaskLogScheduleFatalPluginExceptionHappend;
        public string TaskLogScheduleLastTime;

        /// <summary>
        /// Single URL download texts. An empty result and a non-URL result each have their own skip
        /// text, apart from the error text.
        /// </summary>
        public string TaskLogDownloadSingleUrl;
		public string TaskLogResultEmptyAndCanNotDownloadSingleUrl;
		public string TaskLogResultIsNotValidUrlAndCanNotDownloadSingleUrl;
		public string TaskErrorDownloadingSingleUrl;

		/// <summary>
		/// Real URL detection texts follow the same empty/not-a-URL split as the download group,
		/// with a detection-failed log separate from the error.
		/// </summary>
		public string TaskLogDetectingRealUrl;
		public string TaskLogResultEmptyAndCanNotDetectRealUrl;
		public string TaskLogResultIsNotValidUrlAndCanNotDetectRealUrl;
		public string TaskLogRealUrlDetectionFailed;
		public string TaskErrorDetectingRealUrl;

		/// <summary>
		/// Download texts for pictures, flashes and attachments, each with a start log, a done log
		/// and an error.
		/// </summary>
		public string TaskLogDownloadPictures;
		public string TaskLogPicturesDownloaded;
		public string TaskErrorDownloadingPictures;
		public string TaskLogDownloadFlashes;
		public string TaskLogFlashesDownloaded;
		public string TaskErrorDownloadingFlashes;
		public string TaskLogDownloadAttachments;
		public string TaskLogAttachmentsDownloaded;
		public string TaskErrorDownloadingAttachments;

		/// <summary>
		/// Result replacement error, filtered log and filtering error.
		/// </summary>
		public string TaskErrorTaskErrorApplyingResultReplacement;
		public string TaskLogFiltered;
		public string TaskErrorTaskErrorFilteringResult;

		/// <summary>
		/// Errors for response header values and extraction time, and the link text failure log.
		/// </summary>
		public string TaskErrorGettingHttpResponseHeaderValue;
		public string TaskErrorGettingExtractionTime;
		public string TaskLogGettingLinkTextFailed;

		/// <summary>
		/// Extraction failure logs, one for an essential field and one for the whole data.
		/// </summary>
		public string TaskLogEssentialExtractionFailed;
		public string TaskLogWholeDataExtractingFailed;

		/// <summary>
		/// Subject and body for the administrator notice on failed actions, as two separate fields,
		/// then errors for saving extraction results, repeated and error rows, and for saving and
		/// loading the global result row.
		/// </summary>
		public string TaskLogNotifyAdministratorActionFailedSubject;
		public string TaskLogNotifyAdministratorActionFailedBody;
		public string TaskErrorSavingExtractionResult;
		public string TaskErrorSavingRepeatedRows;
		public string TaskErrorSavingErrorRows;
		public string TaskErrorSavingGlobalResultRow;
		public string TaskErrorLoadingGlobalResultRow;
		/// <summary>
		/// Database publication texts: connecting, connected, connection and closing errors,
		/// loading results, no results, publishing, deleting, stopped and finished, error row
		/// generation and publication error.
		/// </summary>
		public string TaskLogConnectingDatabase;
		public string TaskLogConnectedSuccessfully;
		public string TaskErrorConnectingDatabase;
		public string TaskErrorClosingDatabase;
		public string TaskLogLoadingExtractionResult;
		public string TaskErrorLoadingExtractionResult;
		public string TaskLogNoExtractionResult;
		public string TaskLogPublishingExtractionResult;
		public string TaskErrorDeletingExtractionResult;
		public string TaskLogPublicationOfResultStopped;
		public string TaskLogPublicationOfResultFinished;
		public string TaskLogErrorRowGenerated;
		public string TaskErrorPublishingExtractionResult;

		/// <summary>
		/// File texts for results, repeated rows and error rows. Each kind has its own
		/// outdated-structure log and opening and closing errors, so the three files are reported
		/// separately.
		/// </summary>
		public string TaskLogStructureOfResultFileOutdated;
		public string TaskErrorOpeningResultFile;
		public string TaskErrorClosingResultFile;

		public string TaskLogStructureOfRepeatedRowsFileOutdated;
		public string TaskErrorOpeningRepeatedRowsFile;
		public string TaskErrorClosingRepeatedRowsFile;

		public string TaskLogStructureOfErrorRowsFileOutdated;
		public string TaskErrorOpeningErrorRowsFile;
		public string TaskErrorClosingErrorRowsFile;
		/// <summary>
		/// Cleared logs for the three row sets, the queuing notice at the running-task limit, login
		/// texts, and the file saving, login and shut-down errors.
		/// </summary>
		public string TaskLogResultCleared;
		public string TaskLogRepeatedRowsCleared;
		public string TaskLogErrorRowsCleared;
		public string TaskLogReachedMaximunRunningTasksAndQueuing;
		public string TaskLogLoggingIn;
		public string TaskLogLoginSuccessful;
		public string TaskLogLoginFailed;
		public string TaskLogLoginFailedWithReturnedSourceFile;
		public string TaskErrorSavingFile;
		public string TaskErrorLoggingIn;
		public string TaskErrorShuttingDown;

		/// <summary>
		/// Limit notices for fields, rows and navigation layers, kept apart from the editor-side
		/// notices of the same kind above.
		/// </summary>
		public string TaskLogReachedMaximumNumberOfFields;
		public string TaskLogReachedMaximumNumberOfRows;
		public string TaskLogReachedMaximumNumberOfNavigationLayer;

		/// <summary>
		/// Exception texts for an unsupported database type, an existing task name, and failure to
		/// enable history URLs.
		/// </summary>
		public string TaskExceptionNotSupportedDatabaseType;
		public string TaskExceptionSameNameTaskExisted;
		public string TaskExceptionEnableHistoryUrlFailed;
		#endregion

		#region 枚举、异常和其他字符串常量
		/// <summary>
		/// Exception text for an unrecognized XML version, under the name as it stands.
		/// </summary>
		public string IXmlConvertibleExceptionNotUnrecognizableXmlVersion;

		/// <summary>
		/// Display names for filter comparison operators, one field per operator.
		/// </summary>
		public string FilterOperatorInclude;
		public string FilterOperatorNotInclude;
		public string FilterOperatorEqual;
		public string FilterOperatorNotEqual;
		public string FilterOperatorMoreThan;
		public string FilterOperatorLessThan;
		public string FilterOperatorStartWith;
		public string FilterOperatorEndWith;
		public string FilterOperatorMatchRegex;

		/// <summary>
		/// Navigation rule texts: the terminator's default name, the default next-page URL pattern,
		/// and column headers for depth, name, terminal, next-layer picking, pattern and next-page
		/// picking.
		/// </summary>
		public string NavigationRuleTerminatorDefaultName;
		public string NavigationRuleNextPageUrlPatternDefault;
		public string NavigationRuleColumnDepth;
		public string NavigationRuleColumnName;
		public string NavigationRuleColumnTerminal;
		public string NavigationRuleColumnPickNextLayerUrls;
		public string NavigationRuleColumnNextLayerUrlPattern;
		public string NavigationRuleColumnPickNextPageUrl;
		/// <summary>
		/// Column headers for extraction rule, replacement and filter lists, grouped by the list
		/// they label.
		/// </summary>
		public string ExtractionRuleColumnNumber;
		public string ExtractionRuleColumnName;
		public string ExtractionRuleColumnLayer;
		public string ExtractionRuleColumnDataColumn;
		public string ExtractionRuleColumnDataUnique;
		public string ExtractionRuleColumnPreviousFlag;
		public string ExtractionRuleColumnFollowingFlag;
		public string ReplacementColumnOldValue;
		public string ReplacementColumnNewValue;
		public string ReplacementColumnUseRegex;
		public string ReplacementColumnOnlyMatchOldValue;
		public string FilterColumnComparisonOperator;
		public string FilterColumnComparisonValue;
		public string FilterColumnCombinationLogic;

		/// <summary>
		/// Web visitor texts for requests, retries and their interval, downloads, decoding, login,
		/// cookies, response failures (one variant that cannot retry, one for FTP) and request
		/// header errors.
		/// </summary>
		public string WebVisitorLogRequest;
		public string WebVisitorLogRetry;
		public string WebVisitorLogRetryInterval;
		public string WebVisitorLogDownload;
		public string WebVisitorErrorDecoding;
		public string WebVisitorErrorLoggingIn;
		public string WebVisitorErrorGettingCookies;
		public string WebVisitorLogGettingResponseFailed;
		public string WebVisitorLogGettingResponseFailedAndCanNotRetry;
		public string WebVisitorLogGettingResponseFailedFtp;
		public string WebVisitorLogHttpRequestHeaderSettingError;

		/// <summary>
		/// Download helper texts for an existing file and a download error.
		/// </summary>
		public string DownloadHelperLogFileExisted;
		public string DownloadHelperErrorDownloadingFile;

		/// <summary>
		/// Folder node type names for the root, running area and waiting area, and the default name
		/// for a new folder.
		/// </summary>
		public string FolderNodeFolderTypeRoot;
		public string FolderNodeFolderTypeRunningArea;
		public string FolderNodeFolderTypeWaitingArea;
		public string PathServiceNewFolderName;

		/// <summary>
		/// Display names for special HTML marks (script, note, style, head) and the HTML mark list
		/// column headers.
		/// </summary>
		public string HtmlMarkSpecialScript;
		public string HtmlMarkSpecialNote;
		public string HtmlMarkSpecialStyle;
		public string HtmlMarkSpecialHead;
		public string HtmlMarkColumnName;
		public string HtmlMarkColumnDisplayName;

		/// <summary>
		/// Column headers for the regular expression and request header lists.
		/// </summary>
		public string RegularExpressionColumnName;
		public string RegularExpressionColumnExpression;

		public string RequestHeaderColumnName;
		public string RequestHeaderColumnValue;

		/// <summary>
		/// Exception texts for unsupported database kinds and table creation, then unknown-type
		/// texts for the ODBC dialog and result exporter.
		/// </summary>
		public string OracleExceptionNotSupported;
		public string OdbcExceptionNotSupported;
		public string MySqlExceptionNotSupported;
		public string SqlServerExceptionNotSupported;
		public string CreatingTableNotSupported;
		public string OdbcDialogExceptionUnknownDatabaseType;
		public string ResultExporterExceptionUnknownExportType;
		/// <summary>
		/// Database and component exception texts: connection string, table, connection state,
		/// procedure, table or field lookups, primary key, missing rule, empty URL or path, unknown
		/// operators, plugin interface versions and missing files.
		/// </summary>
		public string DatabaseExceptionConnectionStringEmpty;
		public string DatabaseExceptionResultTableNull;
		public string DatabaseExceptionConnectionNotOpen;
		public string DatabaseExceptionStoredProcedureNotFound;
		public string DatabaseExceptionTableNotFound;
		public string DatabaseExceptionAnyFieldOrParameterNotFound;
		public string DatabaseExceptionFieldOrParameterNotFound;
		public string ResultFileExceptionPrimaryKeyRequired;
		public string UrlListManagerExceptionNavigationRuleNotFound;
		public string DownloadHelperExceptionUrlOrPathCanNotEmpty;
		public string FilterExceptionUnknownOperator;
		public string FilterExceptionUnknownOperatorString;
		public string PluginUtilityExceptionPluginInterfaceVersionNotCompatible;
		public string CommonExceptionFileNotFound;

		/// <summary>
		/// Remoting task manager exception texts for a wrong password and a missing remote task.
		/// </summary>
		public string RemotingTaskManagerExceptionPasswordIncorrect;
		public string RemotingTaskManagerExceptionRemoteTaskNotExisting;

		/// <summary>
		/// Shared file dialog filters, one field per file type.
		/// </summary>
		public string CommonFileDialogFilterJson;
		public string CommonFileDialogFilterExe;
		public string CommonFileDialogFilterTxt;
		public string CommonFileDialogFilterMdb;
		public string CommonFileDialogFilterXlsx;
		public string CommonFileDialogFilterDocx;

		/// <summary>
		/// Shared error texts for saving the configuration, deleting trace files, header parsing,
		/// loading HTML marks, regular expressions and preferred rule names, and calling plugins.
		/// </summary>
		public string CommonErrorSavingConfigurationOfSoftware;
		public string CommonErrorDeletingTraceFile;
		public string CommonErrorSettingHttpWebRequestUseUnsafeHeaderParsing;
		public string CommonErrorLoadingHtmlMarks;
		public string CommonErrorLoadingRegularExpressions;
		public string CommonErrorLoadingPreferredRuleNames;
		public string CommonErrorCallingPlugin;

		/// <summary>
		/// Shared validation, info and question texts used across forms, such as the
		/// positive-integer requirement and the delete, clear and ask-save questions.
		/// </summary>
		public string CommonSettingErrorPositiveIntegerRequired;
		public string CommonInfoPleaseRegisterIxvivia;
		public string CommonQuestionDelete;
		public string CommonQuestionClear;
		public string CommonQuestionAskSave;
		/// <summary>
		/// Shared button captions. Forms that use these read the Common field, not a per-form one,
		/// so one change affects every such button.
		/// </summary>
		public string CommonButtonOK;
		public string CommonButtonCancel;
		public string CommonButtonClose;
		public string CommonButtonApply;
		public string CommonButtonTest;
		public string CommonButtonQuery;
		public string CommonButtonNew;
		public string CommonButtonSave;
		public string CommonButtonCopy;
		public string CommonButtonDelete;
		public string CommonButtonMoveUp;
		public string CommonButtonMoveDown;
		public string CommonButtonClear;
		public string CommonButtonImport;
		public string CommonButtonExport;
		/// <summary>
		/// Shared menu captions, including copy, text view, browse, row selection, help and site
		/// links, and inserting space, new line or tab, followed by the select none and select all
		/// buttons.
		/// </summary>
		public string CommonMenuCopy;
		public string CommonMenuViewText;
		public string CommonMenuBrowse;
		public string CommonMenuSelectRow;
		public string CommonMenuSelectAllRows;
		public string CommonMenuHelp;
		public string CommonMenuOnlineHelp;
		public string CommonMenuWebsite;
		public string CommonMenuForum;
		public string CommonMenuAbout;
		public string CommonMenuInsertSpace;
		public string CommonMenuInsertNewLine;
		public string CommonMenuInsertTab;
		public string CommonButtonSelectNone;
		public string CommonButtonSelectAll;

		/// <summary>
		/// Administrator email notice log and error, and the remoting channel or type registration
		/// error.
		/// </summary>
		public string CommonLogNotifyingAdministratorByEmail;
		public string CommonErrorNotifyingAdministratorByEmail;
		public string CommonErrorRegisteringRemotingChannelOrTypes;
		#endregion

		#region Vallelor.HtmlView
		/// <summary>
		/// Error text for visiting the counter server, under its MainClass name.
		/// </summary>
		public string MainClassErrorVisitingCounterServer;

		/// <summary>
		/// HTML view window. Its file, edit, view and settings menus each have a parent caption and
		/// one field per entry.
		/// </summary>
		public string HtmlViewFormTitle;
		public string HtmlViewFormMenuFile;
		public string HtmlViewFormMenuBrowse;
		public string HtmlViewFormMenuOpen;
		public string HtmlViewFormMenuSaveAs;
		public string HtmlViewFormMenuExit;
		public string HtmlViewFormMenuEdit;
		public string HtmlViewFormMenuGoBack;
		public string HtmlViewFormMenuGoForward;
		public string HtmlViewFormMenuStop;
		public string HtmlViewFormMenuCopy;
		public string HtmlViewFormMenuFind;
		public string HtmlViewFormMenuFindNext;
		public string HtmlViewFormMenuGoto;
		public string HtmlViewFormMenuSelectAll;
		public string HtmlViewFormMenuPasteHTML;
		public string HtmlViewFormMenuView;
		public string HtmlViewFormMenuWordWrap;
		public string HtmlViewFormMenuHiddenHtmlMarks;
		public string HtmlViewFormMenuFont;
		public string HtmlViewFormMenuSettings;
		/// <summary>
		/// Encoding and request settings in the HTML view menu: URL and content encoding, automatic
		/// identification, encoded URLs, cookie, referer, the two script processing entries and JS
		/// unescaping.
		/// </summary>
		public string HtmlViewFormMenuUrlEncoding;
		public string HtmlViewFormMenuEncodingOthers;
		public string HtmlViewFormMenuContentEncoding;
		public string HtmlViewFormMenuIdentifyAutomatically;
		public string HtmlViewFormMenuUrlEncoded;
		public string HtmlViewFormMenuCookie;
		public string HtmlViewFormMenuUrlReferer;
		public string HtmlViewFormMenuProcessScriptIE;
		public string HtmlViewFormMenuProcessScriptGeckofx;
		public string HtmlViewFormMenuJsUnescape;
		public string HtmlViewFormMenuOptions;
		/// <summary>
		/// HTML view controls: URL label, go button, source, page and POST parameter tabs, the mark
		/// selector group with its tip and select buttons, status texts, the untitled name and the
		/// file dialog filter.
		/// </summary>
		public string HtmlViewFormLabelUrl;
		public string HtmlViewFormToolStripButtonGo;
		public string HtmlViewFormTabPageSourceView;
		public string HtmlViewFormTabPagePageView;
		public string HtmlViewFormTabPagePostParameters;
		public string HtmlViewFormGroupBoxHtmlMarkSelector;
		public string HtmlViewFormHtmlMarkSelectorTip;
		public string HtmlViewFormButtonSelectAllHtmlMarks;
		public string HtmlViewFormButtonSelectNoneHtmlMarks;
		public string HtmlViewFormStatusLabelOpenning;
		public string HtmlViewFormStatusLabelFinished;
		public string HtmlViewFormStringUntitled;
		public string HtmlViewFormStringFileDialogFilter;
		#endregion

		#region Vallelor.HtmlView.FindForm
		/// <summary>
		/// Find form: title, content label, find and cancel buttons, an up/down direction pair, and
		/// separate not-found texts for plain text and XPath searches.
		/// </summary>
		public string FindFormTitle;
		public string FindFormLabelFindingContent;
		public string FindFormButtonFind;
		public string FindFormButtonCancel;
		public string FindFormGroupBoxDirection;
		public string FindFormRadioButtonUp;
		public string FindFormRadioButtonDown;
		public string FindFormInfoNotFound;
		public string FindFormInfoXPathNotFound;
		#endregion

		#region Vallelor.HtmlView.SimulatingClickForm
		/// <summary>
		/// Titles for the referer, loading success flag and scroll success flag forms, filed under
		/// the simulated click region.
		/// </summary>
		public string UrlRefererFormTitle;
		public string LoadingSuccessFlagFormTitle;
		public string ScrollPageSuccessFlagFormTitle;
		#endregion

		#endregion
	}
}
