/*
 * Supplies the report viewer's toolbar and menu captions in the configured language, with fixed
 * Chinese text as the fallback. The constructor looks up the current language in the
 * configuration, then copies into a private word table only those entries from that language's
 * dictionary whose keys also appear in the form-language table under "Rpt_ToolResources". Each
 * caption property then asks GetWordByCode for one word code and passes its own fallback text.
 * Building with the parameterless constructor leaves the table empty, so every looked-up caption
 * shows its fallback.
 */
using Microsoft.Reporting.WinForms;

using System;
using System.Collections;
using System.Collections.Generic;

namespace FormSystem.Forms.ReportsForms
{
    public class ReportViewMessageClass : IReportViewerMessages
    {
        FormSystem.BLL.B_WordBank bw = new FormSystem.BLL.B_WordBank();

        protected Dictionary<string, string> dicConfig = new Dictionary<string, string>();

        /// <summary>
        /// 获取当前窗口使用的语言key：WindowCode,value:HashTable
        /// </summary>
        protected Dictionary<string, Hashtable> dicFormLanguages = new Dictionary<string, Hashtable>();

        /// <summary> 获取所有语言类型　Key 为前台显示语言类型名称，Value表示当前语言类型下的词库
        /// </summary>
        protected Dictionary<string, Hashtable> dicLanguages = new Dictionary<string, Hashtable>();

        /// <summary>
        /// Filled only by the constructor and read only by GetWordByCode; maps a word code to
        /// translated text.
        /// </summary>
        private Dictionary<string, string> dicWords = new Dictionary<string, string>();

        /// <summary>
        /// Any exception, such as a null dicFormLanguages, is swallowed, leaving dicWords empty or
        /// partly filled so that the affected captions fall back. The incoming dictionaries are
        /// only read here.
        /// </summary>
        public ReportViewMessageClass(Dictionary<string, string> dicConfig, Dictionary<string, Hashtable> dicFormLanguages, Dictionary<string, Hashtable> dicLanguages)
        {
            try
            {
                // The keys of this form table decide which words are copied; codes outside it are
                // never translated.
                if (dicFormLanguages.ContainsKey("Rpt_ToolResources"))
                {
                    Hashtable htFormLanguages = dicFormLanguages["Rpt_ToolResources"];

                    // A missing config or a missing "Language" entry gives an empty language, and
                    // the next check then skips loading.
                    string language = (dicConfig != null && dicConfig.ContainsKey("Language")) ? dicConfig["Language"] : string.Empty;

                    if (!string.IsNullOrEmpty(language) && dicLanguages != null && dicLanguages.Count > 0 && dicLanguages.ContainsKey(language))
                    {
                        Hashtable htLanguages = dicLanguages[language];
                        if (htLanguages != null && htLanguages.Count > 0)
                        {
                            // For example, if Language is "X", dicLanguages["X"] maps "W1418" to
                            // some text, and the form table contains "W1418", that text is stored
                            // and BackButtonToolTip returns it instead of its fallback.
                            foreach (string key in htFormLanguages.Keys)
                            {
                                // The ContainsKey check on dicWords stops Add from throwing on a
                                // key that is already present.
                                if (htLanguages.ContainsKey(key) && dicWords.ContainsKey(key) == false)
                                {
                                    // Null entries are skipped, so the stored strings are never
                                    // null.
                                    if (htLanguages[key] != null)
                                    {
                                        dicWords.Add(key, htLanguages[key].ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the stored word for the code, or msg when the code was not loaded; msg is also
        /// returned if the lookup throws.
        /// </summary>
        public string GetWordByCode(string wordCode, string msg)
        {
            try
            {
                if (dicWords.ContainsKey(wordCode) && dicWords[wordCode] != null)
                {
                    return dicWords[wordCode];
                }
                else
                    return msg;
            }
            catch (Exception)
            {
                return msg;
            }
        }

        /// <summary>
        /// Leaves dicWords empty, so each caption that calls GetWordByCode returns its fallback
        /// text.
        /// </summary>
        public ReportViewMessageClass()
        {
        }

        /// <summary>
        /// A tooltip and its menu-item counterpart share one word code, so both always show the
        /// same text.
        /// </summary>
        public string BackButtonToolTip
        {
            get { return GetWordByCode("W1418", "返回"); }
        }

        public string BackMenuItemText
        {
            get { return GetWordByCode("W1418", "返回"); }
        }

        /// <summary>
        /// Getter-only auto-properties like this one are never assigned in this class and so return
        /// null.
        /// </summary>
        public string ChangeCredentialsText
        {
            get;
        }

        public string CurrentPageTextBoxToolTip
        {
            get { return GetWordByCode("W1419", "当前页"); }
        }

        public string DocumentMapButtonToolTip
        {
            get { return GetWordByCode("W1420", "文档结构"); }
        }

        public string DocumentMapMenuItemText
        {
            get { return GetWordByCode("W1420", "文档结构"); }
        }

        public string ExportButtonToolTip
        {
            get { return GetWordByCode("W1421", "导出"); }
        }

        public string ExportMenuItemText
        {
            get { return GetWordByCode("W1421", "导出"); }
        }

        public string FalseValueText
        {
            get;
        }

        public string FindButtonText
        {
            get { return GetWordByCode("W1422", "查找"); }
        }

        public string FindButtonToolTip
        {
            get { return GetWordByCode("W1422", "查找"); }
        }

        public string FindNextButtonText
        {
            get { return GetWordByCode("W1423", "下一个"); }
        }

        public string FindNextButtonToolTip
        {
            get { return GetWordByCode("W1423", "下一个"); }
        }

        public string FirstPageButtonToolTip
        {
            get { return GetWordByCode("W1424", "首页"); }
        }

        public string LastPageButtonToolTip
        {
            get { return GetWordByCode("W1425", "最后一页"); }
        }

        public string NextPageButtonToolTip
        {
            get { return GetWordByCode("W1426", "下一页"); }
        }

        public string NoMoreMatches
        {
            get;
        }

        public string NullCheckBoxText
        {
            get;
        }

        public string NullCheckBoxToolTip
        {
            get;
        }

        public string NullValueText
        {
            get;
        }

        /// <summary>
        /// Returned as a fixed separator and never looked up in the word table, so it is the same
        /// for every language.
        /// </summary>
        public string PageOf
        {
            get { return "/"; }
        }

        public string PageSetupButtonToolTip
        {
            get { return GetWordByCode("W1427", "页面设置"); }
        }

        public string PageSetupMenuItemText
        {
            get { return GetWordByCode("W1427", "页面设置"); }
        }

        public string ParameterAreaButtonToolTip
        {
            get;
        }

        public string PasswordPrompt
        {
            get;
        }

        public string PreviousPageButtonToolTip
        {
            get { return GetWordByCode("W1428", "上一页"); }
        }

        public string PrintButtonToolTip
        {
            get { return GetWordByCode("W1429", "打印"); }
        }

        public string PrintLayoutButtonToolTip
        {
            get { return GetWordByCode("W1430", "打印布局"); }
        }

        public string PrintLayoutMenuItemText
        {
            get { return GetWordByCode("W1430", "打印布局"); }
        }

        public string PrintMenuItemText
        {
            get { return GetWordByCode("W1429", "打印"); }
        }

        /// <summary>
        /// Shown while the report is being generated; it uses the same lookup and fallback as the
        /// button captions.
        /// </summary>
        public string ProgressText
        {
            get { return GetWordByCode("W1431", "正在生成报表"); }
        }

        public string RefreshButtonToolTip
        {
            get { return GetWordByCode("W1432", "刷新"); }
        }

        public string RefreshMenuItemText
        {
            get { return GetWordByCode("W1432", "刷新"); }
        }

        public string SearchTextBoxToolTip
        {
            get { return GetWordByCode("W1433", "搜索"); }
        }

        public string SelectAValue
        {
            get;
        }

        public string SelectAll
        {
            get;
        }

        public string StopButtonToolTip
        {
            get { return GetWordByCode("W1434", "停止"); }
        }

        public string StopMenuItemText
        {
            get { return GetWordByCode("W1434", "停止"); }
        }

        public string TextNotFound
        {
            get;
        }

        /// <summary>
        /// Uses its own word code, W1435, which no other caption shares.
        /// </summary>
        public string TotalPagesToolTip
        {
            get { return GetWordByCode("W1435", "全部页"); }
        }

        public string TrueValueText
        {
            get;
        }

        public string UserNamePrompt
        {
            get;
        }

        public string ViewReportButtonText
        {
            get;
        }

        public string ViewReportButtonToolTip
        {
            get;
        }

        public string ZoomControlToolTip
        {
            get;
        }

        public string ZoomMenuItemText
        {
            get;
        }

        /// <summary>
        /// The two zoom choices use separate codes, W1436 and W1437; the zoom tooltip and zoom menu
        /// text above stay unassigned and return null.
        /// </summary>
        public string ZoomToPageWidth
        {
            get { return GetWordByCode("W1436", "页宽"); }
        }

        public string ZoomToWholePage
        {
            get { return GetWordByCode("W1437", "整页"); }
        }

        /// <summary>
        /// Like the other getter-only auto-properties, this one is never set here and returns null.
        /// </summary>
        public string FoundResultText
        {
            get;
        }
    }
}
