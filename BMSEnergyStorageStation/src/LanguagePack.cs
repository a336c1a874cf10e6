/*
 * Loads UI and message texts for one language from the first sheet of an .xls workbook, read with
 * NPOI, and applies them to WinForms controls. In that sheet the header row names the languages,
 * and each later row gives a numeric id, a type, a control name, a description and one text per
 * language column. LoadLanguage fills shared static lists, and every lookup here reads them, so it
 * must run before LanguageShowToUi, GetLanguageText or GetTextByCtrlName. LanguageShowToUi walks a
 * form's control tree and matches controls by name, or by a numeric id kept in Tag. It writes
 * found ids back into Tag, so a later pass after a language change resolves those controls by id
 * through GetLanguageText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BMSEnergyStorageStation
{
    public static class LanguagePack
    {
        /// <summary>
        /// 语言包中消息的编号
        /// </summary>
        public static class LangConfig
        {
            public const double Msg_SerialPortEnum_None = 7;
        }

        /// <summary>
        ///  当前语言，默认语言种类=系统当前语言
        ///  英语："en","en-US","zh-Hans"
        ///  中文："zh-CN"
        /// </summary>
        public static string LanguageName = "";
        
        /// <summary>
        /// 接收信息操作，消息提示，，，，语言包
        /// </summary>
        public static List<TextLanguageEntity> MessageLanguagePack = new List<TextLanguageEntity>();
        
        /// <summary>
        /// 按钮，工具栏，文本框，标签，，，，语言包
        /// </summary>
        public static List<TextLanguageEntity> ControlLanguagePack = new List<TextLanguageEntity>();

        /// <summary>
        /// 获取到的 "语言区域设置"  名
        /// </summary>
        public static List<string> LanguageNameList = new List<string>(); 

        public static string SystemLanguage   //获得当前系统语言
        {
            get
            {
                // Returns the parent culture's display name in its own language, not a culture
                // code.
                return System.Threading.Thread.CurrentThread.CurrentUICulture.Parent.NativeName;
            }
        }

        private static readonly string LanguageFilePath = AppDomain.CurrentDomain.BaseDirectory + "Config\\Language\\Language.xls";

        private static BMS_CANBUS.Agreements.ILog _log = new BMS_CANBUS.Agreements.LogHelper();

        /// <summary>
        /// 加载语言包
        /// </summary>
        public static void LoadLanguage(string languageName)
        {
            // Any failure, such as a missing file or an unreadable workbook, is only logged, so
            // callers get no signal and the lists may be left empty or partly filled.
            try
            {
                LanguageName = languageName;

                // The lists are cleared before the file is opened, so a failed load leaves them
                // empty or partial, not holding the previous language.
                ControlLanguagePack.Clear();

                MessageLanguagePack.Clear();

                LanguageNameList.Clear();

                using (System.IO.FileStream file = new System.IO.FileStream(LanguageFilePath, System.IO.FileMode.Open,
                                                       System.IO.FileAccess.Read))
                {
                    //处理语言表的信息
                    int languageSettingRowIndex = 0;

                    NPOI.HSSF.UserModel.HSSFWorkbook wm = new NPOI.HSSF.UserModel.HSSFWorkbook(file);

                    NPOI.SS.UserModel.ISheet ws = wm.GetSheetAt(0);

                    int lastrow = ws.LastRowNum;

                    //首先找到所选择的语言相应的列号（在第几列）
                    int targetColumnIndex = -1;

                    NPOI.SS.UserModel.IRow headerRow = ws.GetRow(languageSettingRowIndex);
                    int lastCell = headerRow.LastCellNum;

                    // If several header cells equal LanguageName, the last one wins. If none does,
                    // targetColumnIndex stays -1.
                    for (int i = 0; i < lastCell; i++)
                    {
                        NPOI.SS.UserModel.ICell cell = headerRow.GetCell(i);

                        if (cell == null) continue;

                        string val = cell.ToString();

                        if (!string.IsNullOrEmpty(val))
                        {
                            if (val == LanguageName)
                            {
                                targetColumnIndex = i;
                            }

                            // Columns 0 to 3 hold the id, type, control name and description read
                            // below, so only later header cells count as language names. For
                            // example, with languages in columns 4 and 5, both names are listed.
                            if (i>3)
                            {
                                LanguageNameList.Add(val);
                            }
                        }
                    }

                    //根据获得的列号，读取每一行字符串

                    for (int i = 1; i <= lastrow; i++)
                    {
                        NPOI.SS.UserModel.IRow row = ws.GetRow(i);// 从第2行开始

                        // Rows that are missing or have no numeric id in column 0, such as blank
                        // or heading rows, are skipped. An empty cell converts to "", which fails
                        // TryParse.
                        if (row == null || !Double.TryParse(Convert.ToString(row.GetCell(0)), out double d)) continue;
                        
                        // An empty cell converts to "", and a cell starting with "--" is turned
                        // into "", so none of these fields is null.
                        TextLanguageEntity te = new TextLanguageEntity()
                                        {
                                            LanguageName=LanguageName,
                                            Id = d,
                                            TextType = Convert.ToString(row.GetCell(1)),
                                            ControlName = Convert.ToString(row.GetCell(2)).StartsWith("--") ? "" : Convert.ToString(row.GetCell(2)),
                                            Description = Convert.ToString(row.GetCell(3)).StartsWith("--") ? "" : Convert.ToString(row.GetCell(3)),
                                            Text = Convert.ToString(row.GetCell(targetColumnIndex)).StartsWith("--") ? "" : Convert.ToString(row.GetCell(targetColumnIndex))  //这样不会出现null
                                        };

                        //填充文本类型和消息类型的

                        if (te.TextType.ToLower().Contains("text"))  //添加 控件文本类型的语言包信息
                        {
                            ControlLanguagePack.Add(te);
                        }

                        if (te.TextType.ToLower().Contains("msg")) //添加 消息提示类型 的  语言包数据
                        {
                            MessageLanguagePack.Add(te);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
            }
        }

        /// <summary>
        /// 把匹配的语言包的值，应用到窗体上的各个控件上
        /// </summary>
        /// <param name="atForm"></param>
        /// <param name="pageControls"></param>
        /// <param name="firstTime"></param>
        public static void LanguageShowToUi(Form atForm, Control.ControlCollection pageControls, bool firstTime = true)
        {
            try
            {
                // Only the top-level call translates the form's own title. The recursive calls
                // below pass false.
                if (firstTime)
                {
                    #region  新增页面标题文本的多语言支持

                    TextLanguageEntity te = ControlLanguagePack.Find(l => l.ControlName == atForm.Name);

                    if (te != null)
                    {
                        atForm.Text = te.Text;
                        if (te.Id > 0)
                        {
                            atForm.Tag = te.Id;
                        }
                    }
                    #endregion
                }

                foreach (Control control in pageControls)  //页面中控件文本属性的  多语言支持
                {
                    // A missing or non-numeric Tag parses to 0, which sends the control to the
                    // name lookup.
                    double.TryParse(control.Tag is null ? "" : control.Tag.ToString(), out double ID);

                    // A positive Tag id, set by the designer or by an earlier pass, takes
                    // precedence over the name. A DataGridView always takes this branch so that
                    // its column headers are handled in GetLanguageText.
                    if (ID > 0 || control is DataGridView)//说明是语言包中的  id，不进行转换
                    {
                        GetLanguageText(ID, "", control);
                    }
                    else
                    {
                        // Names in the sheet may carry a "Form." prefix. For example,
                        // "MainForm.btnStart" on a form named MainForm matches a control named
                        // btnStart.
                        TextLanguageEntity te = ControlLanguagePack.Find(l => l.ControlName.Replace(atForm.Name + ".", "") == control.Name);

                        if (te != null)
                        {
                            control.Text = te.Text;

                            if (te.Id > 0)
                            {
                                control.Tag = te.Id;
                            }
                        }
                    }

                    // ToolStrip items are not in Controls, so they are matched here by name on
                    // every pass. Their Tag is written but never read back.
                    if (control is ToolStrip)    //页面标题
                    {
                        ToolStrip tsm = control as ToolStrip;

                        foreach (ToolStripItem item in tsm.Items)
                        {
                            if (item == null) { continue; }

                            TextLanguageEntity te = ControlLanguagePack.Find(l => l.ControlName.Replace(atForm.Name + ".", "") == item.Name);

                            if (te == null) { continue; }

                            item.Text = te.Text;
                            if (te.Id > 0)
                            {
                                item.Tag = te.Id;
                            }
                        }
                    }

                    // Recursion reaches controls nested in panels, group boxes and other
                    // containers.
                    if (control.HasChildren)
                    {
                        LanguageShowToUi(atForm, control.Controls, false);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.WriteErrorLog(ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirrors GetLanguageText's signature so that Control.Invoke can call it on the control's
        /// UI thread.
        /// </summary>
        private delegate string GetLanguageTextCallBack(double id, string chineseDescription = null, Control ctrl = null);

        /// <summary>
        /// 获取语言包中指定的多语言文本
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="chineseDescription">属性描述</param>
        /// <returns></returns>
        public static string GetLanguageText(double id, string chineseDescription = null, Control ctrl = null)
        {
            try
            {
                if (ctrl != null && ctrl.InvokeRequired) //特别处理，用于跨线程访问UI控件，因为有很多动态切换语言的功能
                {
                    GetLanguageTextCallBack getLanguage = new GetLanguageTextCallBack(GetLanguageText);

                    // Re-enters this method on the UI thread and returns that call's result to the
                    // calling thread.
                    return (string)ctrl.Invoke(getLanguage, id, chineseDescription, ctrl);
                }


                // For a grid the id argument is ignored. Each column is translated by its own Tag
                // id, and an empty string is returned.
                if (ctrl is DataGridView)
                {
                    // 批量修改Header头
                    DataGridView dv = ctrl as DataGridView;
                    if (dv.ColumnCount > 0)
                    {
                        foreach (DataGridViewColumn col in dv.Columns)
                        {
                            double.TryParse(Convert.ToString(col.Tag), out double cId);

                            if (cId > 0)   //小于零的 说明是不用于配置的
                            {
                                col.HeaderText = GetLanguageText(cId);

                                // Ids 701 to 899 use text 701 as a format string. For example, id
                                // 705 gives string.Format(text701, 5). Ids 901 to 999 use text 901
                                // the same way. Ids 700 and 900 themselves keep the plain lookup
                                // above.
                                if (cId > 700 && cId < 900)     //特殊需求，把列头的编号 替换成具体的 电池组的编号
                                {
                                    col.HeaderText = string.Format(GetLanguageText(701), cId - 700);
                                }
                                else if (cId > 900 && cId < 1000)     //特殊需求，把列头的编号 替换成具体的      风机的编号
                                {
                                    col.HeaderText = string.Format(GetLanguageText(901), cId - 900);
                                }
                            }
                        }
                    }
                    return "";
                }



                // Message entries are searched first, so an id present in both lists resolves to
                // the message text.
                TextLanguageEntity te = GetLanguageEntityById(id);

                if (te != null)
                {
                    if (ctrl != null)
                    {
                        ctrl.Tag = te.Id;
                        ctrl.Text = te.Text;
                    }

                    return te.Text;
                }

                // An id that is not found blanks the control and clears its Tag, so the control
                // also loses its id for later passes.
                if (ctrl != null)
                {
                    ctrl.Tag = null;
                    ctrl.Text = "";
                }

                return "";   //在语言包中没有找到合适的文本
            }
            catch (Exception ex)
            {

                _log.WriteErrorLog(ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// 根据ID获取到实体类
        /// </summary>
        /// <param name="id"></param>
        /// <param name="chineseDescription"></param>
        /// <returns></returns>
        public static TextLanguageEntity GetLanguageEntityById(double id, string chineseDescription = null)
        {
            // Ids are compared as exact doubles, and the first matching entry in list order is
            // returned. Null means neither list has the id.
            TextLanguageEntity te = MessageLanguagePack.Find(t => t.Id == id) ?? ControlLanguagePack.Find(t => t.Id == id);

            return te;
        }

        /// <summary>
        /// 根据控件名获取该控件的语言包文本信息
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        public static string GetTextByCtrlName(string controlName)
        {
            // Compares the full ControlName, including any "Form." prefix, unlike
            // LanguageShowToUi, and returns the first match or "" if none.
            TextLanguageEntity te = ControlLanguagePack.Find(c => c.ControlName == controlName);

            if (te != null)
                return te.Text;

            return "";
        }
    }
}
