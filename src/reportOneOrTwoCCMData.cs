/*
 * Shows continuous-casting records in a grid on a child form, filters them by a date range and
 * optional conditions, and lets the user edit one row and save it through the server. The toolbar
 * handler drives the flow: Query fills dataTable1 from one server query, Update unlocks the active
 * row subject to a time limit, Save checks the active row and sends its cells as one positional
 * parameter list, and Export passes the grid to the report helper. On load, the shift group and
 * shift team are split out of a two-digit shift code, and on save they are joined back into that
 * code, so getBZ/getBB and getBZBB have to stay inverse to each other. The check boxes only enable
 * their filter inputs; proc_Query reads the check boxes again to decide which filters carry a
 * value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Core.Mes.Client.Common;
using Core.Mes.Client.Report;
using CoreFS.SA06;
using System.Collections;
using Infragistics.Win.UltraWinEditors;
using CoreFS.CA06;
using Infragistics.Excel;
using Core.IxvoZa.Client.lgIntegrationQuery;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;



namespace Core.IxvoZa.Client.Report
{
    public partial class reportOneOrTwoCCMData : frmStyleBase
    {
        public reportOneOrTwoCCMData()
        {
            InitializeComponent();
        }

        private void reportOneCCMData_Load(object sender, EventArgs e)
        {
            // 默认查询当天；条件未勾选时其下拉框、炉号框不可用
            ultraDateTimeEditor1.DateTime = DateTime.Today;
            ultraDateTimeEditor2.DateTime = DateTime.Today;
            cbbPos.SelectedIndex = 0;
            cbbBC.SelectedIndex = 0;
            cbbBB.SelectedIndex = 0;
            cbbPos.Enabled = cbPos.Checked;
            cbbSteel.Enabled = cbSteel.Checked;
            cbbBC.Enabled = cbBC.Checked;
            cbbBB.Enabled = cbBB.Checked;
            txtHeatno.Enabled = cbHeatno.Checked;
            // The MEMO column is edited through a two-entry list, blank or check mark, whose value
            // and display text are the same.
            ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].ValueList = proc_ValueListRemark();
            // Called after the value list is set; it hides every column of band 0 and then shows
            // only the listed key columns again.
            setcolumnshide();
        }

        private void cbHeatno_CheckedChanged(object sender, EventArgs e)
        {
            txtHeatno.Enabled = cbHeatno.Checked;
        }

        private void cbPos_CheckedChanged(object sender, EventArgs e)
        {
            cbbPos.Enabled = cbPos.Checked;
        }

        /// <summary>
        /// Unlike the other filters, unchecking steel also clears the selection with index -1.
        /// proc_Query sends an empty value for every unchecked filter anyway, so this changes only
        /// what the box shows.
        /// </summary>
        private void cbSteel_CheckedChanged(object sender, EventArgs e)
        {
            cbbSteel.Enabled = cbSteel.Checked;
            if (!cbSteel.Checked)
                cbbSteel.SelectedIndex = -1;
        }

        private void cbBC_CheckedChanged(object sender, EventArgs e)
        {
            cbbBC.Enabled = cbBC.Checked;
        }

        private void cbBB_CheckedChanged(object sender, EventArgs e)
        {
            cbbBB.Enabled = cbBB.Checked;
        }


        /// <summary>
        /// Dispatches on the toolbar key, and an unknown key does nothing. The locals declared here
        /// are used only by the Update case.
        /// </summary>
        public override void ToolBar_Click(object sender, string ToolbarKey)
        {
            string xzrid, orderdata, orderdataTime;
            DateTime startTime, endTime;
            TimeSpan interTime;
            int hours;
            switch (ToolbarKey)
            {
                case "Query":
                    proc_Query();
                    JJBStaticFunction.SetRowEdit(ultraGrid1);
                    break;
                case "Update":
                    // Update needs an active row; without one, only a prompt is shown.
                    if (ultraGrid1.ActiveRow != null)
                    {
                        //得到用户名称
                        xzrid = CoreFS.SA06.CoreUserInfo.UserInfo.GetUserID().Trim();
                        // Users other than the two listed IDs may only edit rows that started
                        // recently. The start is the Optdisp text and the balestarttime text
                        // joined with a space and parsed as one date-time.
                        if ((xzrid != "USER001") && (xzrid != "USER002"))
                        {
                            orderdata = ultraGrid1.ActiveRow.Cells["Optdisp"].Value.ToString() + " " + ultraGrid1.ActiveRow.Cells["balestarttime"].Value.ToString();
                            orderdataTime = DateTime.Now.ToString();
                            startTime = Convert.ToDateTime(orderdata);
                            endTime = Convert.ToDateTime(orderdataTime);
                            interTime = endTime - startTime;
                            // TotalHours is truncated toward zero by the cast. A row that started
                            // 4.9 hours ago gives 4 and passes, while one that started 5.0 hours
                            // ago gives 5 and is refused.
                            hours = (int)interTime.TotalHours;
                            if (hours > 4)
                            {
                                MessageBox.Show("修改的数据行操作时间已超过5小时，不能修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }                       
                        JJBStaticFunction.Update(ultraGrid1);
                        // Runs after JJBStaticFunction.Update, so this per-user setting is applied
                        // last to the two weight cells: the two listed IDs get them editable, and
                        // every other user gets them disabled.
                        if (xzrid.Equals("USER001") || xzrid.Equals("USER002"))//授权用户可编辑大包重量、剩余重量，其他用户不可编辑
                        {
                            ultraGrid1.ActiveRow.Cells["PFBALEWGT"].Activation = Activation.AllowEdit;
                            ultraGrid1.ActiveRow.Cells["BALELEAVEWGT"].Activation = Activation.AllowEdit;
                        }
                        else
                        {
                            ultraGrid1.ActiveRow.Cells["PFBALEWGT"].Activation = Activation.Disabled;
                            ultraGrid1.ActiveRow.Cells["BALELEAVEWGT"].Activation = Activation.Disabled;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请选择需要修改的数据行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }                  
                    break;                
                case "Save":
                    // The grid is re-queried only after a save the server took. After a message
                    // the edits stay in the row for the user to correct.
                    if (SaveData())
                    {
                        proc_Query();
                        JJBStaticFunction.SetRowEdit(ultraGrid1);
                    }
                    break;
                case "Export":
                    // Nothing happens when Excel is not installed. Otherwise the host toolbar
                    // buttons are turned off for the export and turned on again after it returns.
                    if (!reportCommon.ExcelInstalled())
                        return;
                    proc_setButtonEnable(false);
                    reportCommon.ExportDataWithSaveDialog(ref ultraGrid1, this.Text);
                    proc_setButtonEnable(true);
                    break;
                case "Close":
                    Close();
                    break;
            }
        }


        /// <summary>
        /// 查询事件
        /// </summary>
        private void proc_Query()
        {
            // Sends one query and rebuilds dataTable1 from its first table. On an error text, a
            // null result or a result with no tables, it shows a message and leaves the grid's
            // rows as they were.
            try
            {
                // 条件依次为：开始日期、结束日期次日、铸机、钢种、班次、班别、炉号；未勾选的条件传空
                ArrayList param = new ArrayList();
                param.Add("frmCCM_Data.select");
                param.Add(ultraDateTimeEditor1.DateTime.ToString("yyyy-MM-dd"));
                // The end bound is the day after the end editor's date. For example, with both
                // editors on the same day, that day and the next day are sent.
                param.Add(ultraDateTimeEditor2.DateTime.AddDays(1).ToString("yyyy-MM-dd"));
                // Each value is passed by position after the statement name in element 0. An
                // unchecked filter still takes its slot, so the positions of the later values do
                // not move.
                param.Add(cbPos.Checked ? Convert.ToString(cbbPos.Value) : "");
                param.Add(cbSteel.Checked ? cbbSteel.Text.Trim() : "");
                param.Add(cbBC.Checked ? Convert.ToString(cbbBC.Value) : "");
                param.Add(cbBB.Checked ? Convert.ToString(cbbBB.Value) : "");
                param.Add(cbHeatno.Checked ? txtHeatno.Text.Trim() : "");

                string errMsg = "";
                CommonClientToServer comm = new CommonClientToServer();
                comm.ob = ob;
                // ob is handed to the client-to-server helper before each call; SaveData follows
                // the same pattern.
                DataSet ds = comm.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", param, ref errMsg);
                if (errMsg != "" || ds == null || ds.Tables.Count == 0)
                {
                    MessageBox.Show("查询失败！" + errMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Rows are copied column by column rather than bound from ds, so dataTable1 keeps
                // its own schema. Server columns that it lacks are dropped, and its columns that
                // the server lacks stay empty.
                dataTable1.Rows.Clear();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DataRow dr = dataTable1.NewRow();
                    foreach (DataColumn dc in ds.Tables[0].Columns)
                    {
                        if (dataTable1.Columns.Contains(dc.ColumnName))
                            dr[dc.ColumnName] = row[dc];
                    }
                    // 班组、班别由班次代码拆出
                    dr["BZ"] = getBZ(row["SHIFTCODE"].ToString());
                    // Both names come from the same SHIFTCODE text. For code "23", BZ becomes 中
                    // from the first digit and BB becomes 丙 from the second. A DBNull code becomes
                    // empty text and so gives empty names.
                    dr["BB"] = getBB(row["SHIFTCODE"].ToString());
                    dataTable1.Rows.Add(dr);
                }
                // Marks every loaded row Unchanged, so only edits made after this count as changes
                // in dataTable1.
                dataTable1.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询错误," + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 设置按钮Enable.
        /// </summary>
        /// <param name="bEnabled">Enabled</param>
        private void proc_setButtonEnable(bool bEnabled)
        {
            // 宿主窗口(MdiParent)工具条上的按钮；菜单栏、状态栏不在内
            if (this.MdiParent == null)
                return;
            // Only direct child controls of the MDI parent are scanned; tool strips nested deeper
            // are not reached.
            foreach (Control ctrl in this.MdiParent.Controls)
            {
                // MenuStrip and StatusStrip both derive from ToolStrip, so they have to be
                // excluded explicitly.
                if (ctrl is ToolStrip && !(ctrl is MenuStrip) && !(ctrl is StatusStrip))
                {
                    foreach (ToolStripItem item in ((ToolStrip)ctrl).Items)
                        item.Enabled = bEnabled;
                }
            }
        }

        private void uCkEditorForFilter_CheckedChanged(object sender, EventArgs e)
        {
            reportCommon.SetGridRowFilter(ref this.ultraGrid1, this.uCkEditorForFilter.Checked);
        }
        private void uCkEditorStatistics_CheckedChanged(object sender, EventArgs e)
        {
            // The check box itself is also passed by reference along with the grid and its state.
            reportCommon.SetStatisticsMod(ref this.ultraGrid1, this.uCkEditorStatistics.Checked, ref this.uCkEditorStatistics);
        }
       /// <summary>
        /// 保存修改数据
        /// </summary>
        /// <returns>false after a message, when the row was not saved</returns>
        private bool SaveData()
        {
            // Starts as true, so an empty dataTable1 counts as saved and the caller re-queries. It
            // is set to false before the server calls and set back to true only when the save
            // returns with no error.
            bool bSaved = true;
            try
            {
                // Commits any cell still in edit mode into the bound row, so the cell texts read
                // below include the last edit.
                ultraGrid1.UpdateData();

                //增加对数据检查机制
                if (dataTable1.Rows.Count > 0)
                {
                   
                    // Only the active row is checked and saved; other rows are not sent.
                    string bz = ultraGrid1.ActiveRow.Cells["BZ"].Text;
                    if (bz != "早" && bz != "中" && bz != "晚") 
                    {
                        MessageBox.Show("请输入正确的班组！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    string bb = ultraGrid1.ActiveRow.Cells["BB"].Text;
                    if (bb != "甲" && bb != "乙" && bb != "丙" && bb != "丁")
                    {
                        MessageBox.Show("请输入正确的班别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    // With both names valid, getBZBB turns them back into the two-digit code; for
                    // example, 晚 and 乙 give "32". This code is what goes to the server as the
                    // shift.
                    string bzbb = getBZBB(bz,bb);                    

                    string Errmsg = "";
                    string ReturnCorridSet = "";
                    ArrayList paralist = new ArrayList();
                    // Element 0 names the save statement. It is replaced below by
                    // frmCCM_Update2.select when the heat number is not found.
                    paralist.Add("frmCCM_Update.select");

                    // Values are read as cell display text, so numbers go to the server in the
                    // form the grid shows them.
                    string OPTPERSONNEL = ultraGrid1.ActiveRow.Cells["optpersonnel"].Text;     
                    string memo = ultraGrid1.ActiveRow.Cells["memo"].Text;
                    string watermeterno = ultraGrid1.ActiveRow.Cells["watermeterno"].Text;
                    string coveringslag = ultraGrid1.ActiveRow.Cells["coveringslag"].Text;
                    string arpre_s1 = ultraGrid1.ActiveRow.Cells["arpre_s1"].Text;
                    string arpre_s2 = ultraGrid1.ActiveRow.Cells["arpre_s2"].Text;
                    string upwaterpre_s1 = ultraGrid1.ActiveRow.Cells["upwaterpre_s1"].Text;
                    string upwaterpre_s2 = ultraGrid1.ActiveRow.Cells["upwaterpre_s2"].Text;
                    string waterchage_s1 = ultraGrid1.ActiveRow.Cells["waterchage_s1"].Text;
                    string waterchage_s2 = ultraGrid1.ActiveRow.Cells["waterchage_s2"].Text;
                    string liqfluct_s1 = ultraGrid1.ActiveRow.Cells["liqfluct_s1"].Text;
                    string liqfluct_s2 = ultraGrid1.ActiveRow.Cells["liqfluct_s2"].Text;
                    string closesteel = ultraGrid1.ActiveRow.Cells["closesteel"].Text;
                    string steelstick_s1 = ultraGrid1.ActiveRow.Cells["steelstick_s1"].Text;
                    string steelstick_s2 = ultraGrid1.ActiveRow.Cells["steelstick_s2"].Text;
                    string biasflow_s1 = ultraGrid1.ActiveRow.Cells["biasflow_s1"].Text;
                    string biasflow_s2 = ultraGrid1.ActiveRow.Cells["biasflow_s2"].Text;
                    string baleisdown = ultraGrid1.ActiveRow.Cells["baleisdown"].Text;
                    string rhythmfast = ultraGrid1.ActiveRow.Cells["rhythmfast"].Text;
                    string tempt_high = ultraGrid1.ActiveRow.Cells["tempt_high"].Text;
                    string tempt_low = ultraGrid1.ActiveRow.Cells["tempt_low"].Text;
                    string notice_s1 = ultraGrid1.ActiveRow.Cells["notice_s1"].Text;
                    string notice_s2 = ultraGrid1.ActiveRow.Cells["notice_s2"].Text;
                    string jjqslkn_s1 = ultraGrid1.ActiveRow.Cells["jjqslkn_s1"].Text;
                    string jjqslkw_s1 = ultraGrid1.ActiveRow.Cells["jjqslkw_s1"].Text;
                    string jjqslzz_s1 = ultraGrid1.ActiveRow.Cells["jjqslzz_s1"].Text;
                    string jjqslzy_s1 = ultraGrid1.ActiveRow.Cells["jjqslzy_s1"].Text;
                    string jjqswckn_s1 = ultraGrid1.ActiveRow.Cells["jjqswckn_s1"].Text;
                    string jjqswckw_s1 = ultraGrid1.ActiveRow.Cells["jjqswckw_s1"].Text;
                    string jjqswczz_s1 = ultraGrid1.ActiveRow.Cells["jjqswczz_s1"].Text;
                    string jjqswczy_s1 = ultraGrid1.ActiveRow.Cells["jjqswczy_s1"].Text;
                    string jjqslkn_s2 = ultraGrid1.ActiveRow.Cells["jjqslkn_s2"].Text;
                    string jjqslkw_s2 = ultraGrid1.ActiveRow.Cells["jjqslkw_s2"].Text;
                    string jjqslzz_s2 = ultraGrid1.ActiveRow.Cells["jjqslzz_s2"].Text;
                    string jjqslzy_s2 = ultraGrid1.ActiveRow.Cells["jjqslzy_s2"].Text;
                    string jjqswckn_s2 = ultraGrid1.ActiveRow.Cells["jjqswckn_s2"].Text;
                    string jjqswckw_s2 = ultraGrid1.ActiveRow.Cells["jjqswckw_s2"].Text;
                    string jjqswczz_s2 = ultraGrid1.ActiveRow.Cells["jjqswczz_s2"].Text;
                    string jjqswczy_s2 = ultraGrid1.ActiveRow.Cells["jjqswczy_s2"].Text;
                    string billetcondition = ultraGrid1.ActiveRow.Cells["billetcondition"].Text;
                    string midwgt_min = ultraGrid1.ActiveRow.Cells["midwgt_min"].Text;
                    string billetsection = ultraGrid1.ActiveRow.Cells["billetsection"].Text;
                    string billetsection2 = ultraGrid1.ActiveRow.Cells["billetsection2"].Text;
                    string crystallizertimes6 = ultraGrid1.ActiveRow.Cells["crystallizertimes6"].Text;
                    string pfbalewgt = ultraGrid1.ActiveRow.Cells["pfbalewgt"].Text;
                    string baleleavewgt = ultraGrid1.ActiveRow.Cells["baleleavewgt"].Text;
                    string width_s1 = ultraGrid1.ActiveRow.Cells["width_s1"].Text;
                    string width_s2 = ultraGrid1.ActiveRow.Cells["width_s2"].Text;
                    string isaddtop = ultraGrid1.ActiveRow.Cells["isaddtop"].Text;
                    string tempt_max = ultraGrid1.ActiveRow.Cells["tempt_max"].Text;
                    string tempt_min = ultraGrid1.ActiveRow.Cells["tempt_min"].Text;
                    string lasu_max = ultraGrid1.ActiveRow.Cells["lasu_max"].Text;
                    string lasu_min = ultraGrid1.ActiveRow.Cells["lasu_min"].Text;
                    string bzbbcode = bzbb;
                    string plansteel = ultraGrid1.ActiveRow.Cells["plansteel"].Text;
                    string lasu2_max = ultraGrid1.ActiveRow.Cells["lasu2_max"].Text;
                    string lasu2_min = ultraGrid1.ActiveRow.Cells["lasu2_min"].Text;
                    string crystallizerid = ultraGrid1.ActiveRow.Cells["crystallizerid"].Text;
                    string crystallizerid2 = ultraGrid1.ActiveRow.Cells["crystallizerid2"].Text;
                    string crystallizerid3 = ultraGrid1.ActiveRow.Cells["crystallizerid3"].Text;
                    string crystallizerid4 = ultraGrid1.ActiveRow.Cells["crystallizerid4"].Text;
                    string mouldno = ultraGrid1.ActiveRow.Cells["mouldno"].Text;
                    string cast_id = ultraGrid1.ActiveRow.Cells["cast_id"].Text;
                    // When cast_id is "1", the mould number sent is one more than the one shown;
                    // for example, "7" becomes "8". Non-numeric mould text makes Convert.ToInt32
                    // throw, and the outer catch then reports the save as failed.
                    if (cast_id == "1")
                    {
                        mouldno = Convert.ToString(Convert.ToInt32(mouldno) + 1);                        
                    }
                    string s1_jjq_wgt = ultraGrid1.ActiveRow.Cells["s1_jjq_wgt"].Text;
                    string s2_jjq_wgt = ultraGrid1.ActiveRow.Cells["s2_jjq_wgt"].Text;
                    string s1_ld_wgt = ultraGrid1.ActiveRow.Cells["s1_ld_wgt"].Text;
                    string s2_ld_wgt = ultraGrid1.ActiveRow.Cells["s2_ld_wgt"].Text;

                    string tundish1_RESIDUEWGT = "";
                    string tundish2_RESIDUEWGT = "";

                    string tg_fac = ultraGrid1.ActiveRow.Cells["tg_fac"].Text;
                    string sk_fac = ultraGrid1.ActiveRow.Cells["sk_fac"].Text;
                    string JCDJ = ultraGrid1.ActiveRow.Cells["JCDJ"].Text;

                    string mwraptno = ultraGrid1.ActiveRow.Cells["mwraptno"].Text;
                    string S1_ALERT = ultraGrid1.ActiveRow.Cells["S1_ALERT"].Text;
                    string S2_ALERT = ultraGrid1.ActiveRow.Cells["S2_ALERT"].Text;
                    string RESIDUETHICKNESS = ultraGrid1.ActiveRow.Cells["RESIDUETHICKNESS"].Text;

                    double restTiness;
                    try
                    {
                        // RESIDUETHICKNESS is only checked to see whether it parses as a number,
                        // and an empty value is allowed. The text itself, not a parsed value, is
                        // what gets sent.
                        if (!string.IsNullOrEmpty(RESIDUETHICKNESS))
                        {
                            restTiness = double.Parse(RESIDUETHICKNESS);
                        }
                    }
                    catch
                    {
                        MessageBox.Show("中包渣厚字段请输入数字。");
                        return false;
                    }



                    string HEATNO = ultraGrid1.ActiveRow.Cells["HEATNO"].Text;
                    // The values are added in the order the server statement receives them, ending
                    // with HEATNO. Adding, removing or moving an entry shifts every value after it
                    // by one position.
                    paralist.Add(OPTPERSONNEL);
                    paralist.Add(memo);
                    paralist.Add(watermeterno);
                    paralist.Add(coveringslag);
                    paralist.Add(arpre_s1);
                    paralist.Add(arpre_s2);
                    paralist.Add(upwaterpre_s1);
                    paralist.Add(upwaterpre_s2);
                    paralist.Add(waterchage_s1);
                    paralist.Add(waterchage_s2);
                    paralist.Add(liqfluct_s1);
                    paralist.Add(liqfluct_s2);
                    paralist.Add(closesteel);
                    paralist.Add(steelstick_s1);
                    paralist.Add(steelstick_s2);
                    paralist.Add(biasflow_s1);
                    paralist.Add(biasflow_s2);
                    paralist.Add(baleisdown);
                    paralist.Add(rhythmfast);
                    paralist.Add(tempt_high);
                    paralist.Add(tempt_low);
                    paralist.Add(notice_s1);
                    paralist.Add(notice_s2);
                    paralist.Add(jjqslkn_s1);
                    paralist.Add(jjqslkw_s1);
                    paralist.Add(jjqslzz_s1);
                    paralist.Add(jjqslzy_s1);
                    paralist.Add(jjqswckn_s1);
                    paralist.Add(jjqswckw_s1);
                    paralist.Add(jjqswczz_s1);
                    paralist.Add(jjqswczy_s1);
                    paralist.Add(jjqslkn_s2);
                    paralist.Add(jjqslkw_s2);
                    paralist.Add(jjqslzz_s2);
                    paralist.Add(jjqslzy_s2);
                    paralist.Add(jjqswckn_s2);
                    paralist.Add(jjqswckw_s2);
                    paralist.Add(jjqswczz_s2);
                    paralist.Add(jjqswczy_s2);
                    paralist.Add(billetcondition);
                    paralist.Add(midwgt_min);
                    paralist.Add(billetsection);
                    paralist.Add(billetsection2);
                    paralist.Add(crystallizertimes6);
                    paralist.Add(pfbalewgt);
                    paralist.Add(baleleavewgt);
                    paralist.Add(width_s1);
                    paralist.Add(width_s2);
                    paralist.Add(isaddtop);
                    paralist.Add(tempt_max);
                    paralist.Add(tempt_min);
                    paralist.Add(lasu_max);
                    paralist.Add(lasu_min);
                    paralist.Add(bzbbcode);
                    paralist.Add(plansteel);
                    paralist.Add(lasu2_max);
                    paralist.Add(lasu2_min);
                    paralist.Add(crystallizerid);
                    paralist.Add(crystallizerid2);
                    paralist.Add(crystallizerid3);
                    paralist.Add(crystallizerid4);
                    paralist.Add(mouldno);
                    paralist.Add(cast_id);
                    paralist.Add(s1_jjq_wgt);
                    paralist.Add(s2_jjq_wgt);
                    paralist.Add(s1_ld_wgt);
                    paralist.Add(s2_ld_wgt);
                    paralist.Add(tundish1_RESIDUEWGT);
                    paralist.Add(tundish2_RESIDUEWGT);
                    paralist.Add(tg_fac);
                    paralist.Add(sk_fac);
                    paralist.Add(JCDJ);
                    paralist.Add(mwraptno);
                    paralist.Add(S1_ALERT);
                    paralist.Add(S2_ALERT);
                    paralist.Add(RESIDUETHICKNESS);
                    paralist.Add(HEATNO);

                    CommonClientToServer comm = new CommonClientToServer();

                    comm.ob = ob;
                    ArrayList paralist1 = new ArrayList();
                    paralist1.Add("frmCCM_Query.select");
                    paralist1.Add(HEATNO);
                    // Looks up the heat number first; whether it returns rows decides which save
                    // statement runs.
                    DataSet ds = comm.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBQuery", "doSimpleQuery", paralist1, ref Errmsg);

                    bSaved = false;
                    // When the lookup reports an error, nothing is saved and the error is shown.
                    if (Errmsg == "")
                    {
                        // When no row exists for this HEATNO, the statement switches to
                        // frmCCM_Update2.select; otherwise frmCCM_Update.select stays. A null ds
                        // here throws, and the exception lands in the outer catch.
                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            paralist[0] = "frmCCM_Update2.select";
                        }
                        DataSet ds1 = comm.ExecuteQueryFunctions("Core.IxvoZa.Server.Common.ComDBSave", "doSimpleSave", paralist,ref Errmsg);
                        // Success needs both an empty error text and a non-null result. Only then
                        // are the row's changes accepted and bSaved set to true.
                        if (Errmsg == "" && ds1 != null)
                        {
                            dataTable1.AcceptChanges();
                            bSaved = true;
                            JJBStaticFunction.SetRowEdit(ultraGrid1);
                            if (!string.IsNullOrEmpty(ReturnCorridSet))
                                MessageBox.Show(ReturnCorridSet, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("保存失败！输入信息已经存在或数据无效。", "错误");
                        }

                    }
                    else
                    {
                        MessageBox.Show("保存失败！\r\n" + Errmsg, "错误");
                    }
                    // Deactivating the active cell happens after a successful save and after a
                    // failed one alike.
                    if (ultraGrid1.ActiveCell != null)
                        ultraGrid1.ActiveCell.Activated = false;
                }
            }
            catch (System.Exception ee)
            {
                // Any exception while saving is shown, and the edits stay in the grid.
                Console.WriteLine(ee.ToString());
                MessageBox.Show("保存失败！\r\n" + ee.Message, "错误");
                // Returns false, so ToolBar_Click skips the re-query; the console receives the
                // full exception text, while the message shows only its Message.
                return false;
            }
            return bSaved;
        }
        //班别getBB
        private string getBB(string shiftcode)
        {
            // Trim is used only for the empty test, and the code is matched untrimmed. A
            // two-character code keeps its second character, so "23" gives "3" and then 丙. A
            // one-character code is matched as it is, so "2" gives 乙. Any other length, or a digit
            // outside 1 to 4, gives an empty name.
            if (shiftcode.Trim() == "")
                return "";
            else
            {
                if (shiftcode.Length == 2)
                    shiftcode = shiftcode.Substring(1, 1);
                string shiftname = "";
                switch (shiftcode)
                {
                    case "1":
                        shiftname = "甲";
                        break;
                    case "2":
                        shiftname = "乙";
                        break;
                    case "3":
                        shiftname = "丙";
                        break;
                    case "4":
                        shiftname = "丁";
                        break;

                }
                return shiftname;
            }
        }
        //班组getBZ
        private string getBZ(string shiftcode)
        {
            // Mirrors getBB but keeps the first character of a two-character code, so "23" gives
            // "2" and then 中. A one-character code such as "3" gives 晚, and any digit outside 1 to
            // 3 gives an empty name.
            if (shiftcode.Trim() == "")
                return "";
            else
            {
                if (shiftcode.Length == 2)
                    shiftcode = shiftcode.Substring(0, 1);
                string shiftname = "";
                switch (shiftcode)
                {
                    case "1":
                        shiftname = "早";
                        break;
                    case "2":
                        shiftname = "中";
                        break;
                    case "3":
                        shiftname = "晚";
                        break;
                   
                }
                return shiftname;
            }
        }
        /// <summary>
        /// 班组与班别组合，形成bzbb
        /// </summary>
        /// <param name="bz"></param>
        /// <param name="bb"></param>
        /// <returns></returns>
        private string getBZBB(string bz,string bb)
        {
            // Works as the inverse of getBZ and getBB, with the group digit first and the team
            // digit second; for example, 早 and 丁 give "14". An unknown name adds nothing, so the
            // result could be one character or empty, but SaveData calls this only after both
            // names have passed its checks.
            string bzbb = "";
            string _bz = "";
            string _bb = "";
            switch (bz)
            {
                case "早":
                    _bz = "1";
                    break;
                case "中":
                    _bz = "2";
                    break;
                case "晚":
                    _bz = "3";
                    break;
            }
            switch (bb)
            {
                case "甲":
                    _bb = "1";
                    break;
                case "乙":
                    _bb = "2";
                    break;
                case "丙":
                    _bb = "3";
                    break;
                case "丁":
                    _bb = "4";
                    break;
            }

            bzbb = _bz + _bb;
            return bzbb;
        }
        /// <summary>
        /// 呼出备注的列表
        /// </summary>
        /// <returns></returns>
        private ValueList proc_ValueListRemark()
        {
            ValueList list = new ValueList();
            try
            {
                // Any exception while adding entries is swallowed, and the list, possibly partly
                // filled, is still returned.
                list.ValueListItems.Add("", "");
                list.ValueListItems.Add("√", "√");
            }
            catch
            {
            }
            return list;
        }

        //隐藏列只显示主要关键字
        private void setcolumnshide()
        {
            // Every column of band 0 is hidden first, so a column not named below stays hidden. To
            // show another column, add it to this list by its exact key.
            for (int i = 0; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Hidden = true;
            }
            ultraGrid1.DisplayLayout.Bands[0].Columns["Optdisp"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["BB"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["BZ"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["OPTPERSONNEL"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["MOULDNO"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["CAST_ID"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["HEATNO"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["PLANSTEEL"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["PLAN_LINES"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["BILLETSECTION"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["billetsection2"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["钢包浇注"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["BALESTARTTIME"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["BALEENDTIME"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["WATERMETERNO"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["tempt_max"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["tempt_min"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["lasu_max"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["lasu_min"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["lasu2_max"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["lasu2_min"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["MEMO"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["BILLETCONDITION"].Hidden = false;
        }


        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components container when called from Dispose, then
            // lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
