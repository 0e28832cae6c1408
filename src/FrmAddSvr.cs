/*
 * Edits the list of server entries kept in the shared ToolCfg object and writes it back to
 * ToolCfg.config. The left grid shows cfg.Databases as a table. Focusing a row loads the matching
 * Database into db, puts its fields in the right-hand vertical grid and lists its Instance items
 * in the DBID combo. Add resets the right pane, modify unlocks its rows, and get-DBID asks the
 * report web service for the instances. Save and delete change cfg.Databases, serialize it and
 * rebind the grid, and closing the form raises SetSvrTexts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using Zalsatix.CRM.PrintTool.Util;
using Zalsatix.CRM.PrintTool.Model;

namespace Zalsatix.CRM.PrintTool
{
    public partial class FrmAddSvr : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared configuration object; it may be null, which BindSvrList reports instead of
        /// binding.
        /// </summary>
        ToolCfg cfg = ToolCfg.GetInstance();
        /// <summary>
        /// Entry being edited; save tells a new entry from an existing one by db.ID, and delete
        /// removes the list entry with the same ID.
        /// </summary>
        Zalsatix.CRM.PrintTool.Model.Database db = new Zalsatix.CRM.PrintTool.Model.Database();
        /// <summary>
        /// Instance shown in the DBID, name and default rows, set by get-DBID, by focusing a row
        /// and by picking a DBID; save marks it as the default when "是" is chosen.
        /// </summary>
        Instance ins = new Instance();
        /// <summary>
        /// Maps an account name to its DBID; the first DBID added for a name is kept.
        /// </summary>
        Dictionary<string, string> Dic_DBID = new System.Collections.Generic.Dictionary<string, string>();
        public delegate void SetSvrText();
        /// <summary>
        /// Invoked directly in FrmAddSvr_FormClosed, so a handler must be attached before the form
        /// closes.
        /// </summary>
        public event SetSvrText SetSvrTexts;
        public FrmAddSvr()
        {
            InitializeComponent();
            BindSvrList();
        }

        /// <summary>
        /// 绑定服务器列表
        /// </summary>
        private void BindSvrList()
        {
            if (cfg == null)
            {
                MessageDxUtil.ShowError("ToolCfg.config配置错误");
                return;
            }
            try
            {
                // With no entries the DataSource is set to null so rows left from an earlier
                // binding, such as after deleting the last entry, disappear.
                if (cfg.Databases.Database.Count > 0)
                {
                    // The table needs ID, Url, ServName and Vdir columns, since gridView1 and
                    // FocusedRowChanged read them by those names.
                    gridControl1.DataSource = cfg.Databases.ToDataTable();
                }
                else
                    gridControl1.DataSource = null;
            }
            catch (System.Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// 添加初始化界面数据
        /// </summary>
        private void InitRightGrid()
        {
            try
            {
                // Unlocks and blanks the address rows and sets the default row to "否"; F_DBID and
                // F_DBName are cleared but keep their ReadOnly state, so a DBID arrives through
                // get-DBID.
                this.vGridControl1.Rows["F_ParamCode"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_ParamCode"].Properties.Value = "";
                this.vGridControl1.Rows["F_ParamName"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_ParamName"].Properties.Value = "";
                this.vGridControl1.Rows["F_Vdir"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_Vdir"].Properties.Value = "";
                this.vGridControl1.Rows["F_IsDefault"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_IsDefault"].Properties.Value = "否";
                this.repositoryItemComboBox7.Items.Clear();
                this.vGridControl1.Rows["F_DBID"].Properties.Value = "";
                this.vGridControl1.Rows["F_DBName"].Properties.Value = "";
                // A fresh Database detaches the editor from the entry focused before, so a later
                // save or delete acts on it and not on the old entry.
                db = new Zalsatix.CRM.PrintTool.Model.Database();
            }
            catch (System.Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Only the right pane is reset; nothing reaches cfg until save.
            InitRightGrid();
            
        }
        private void Btn_modify_Click(object sender, EventArgs e)
        {
            try
            {
                // F_DBName stays locked because it is filled from the instance picked by DBID.
                this.vGridControl1.Rows["F_ParamCode"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_ParamName"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_Vdir"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_DBID"].Properties.ReadOnly = false;
                this.vGridControl1.Rows["F_IsDefault"].Properties.ReadOnly = false;
            }
            catch (System.Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // CloseEditor and UpdateFocusedRecord push a cell still being edited into the row
                // values; a false result stops the save.
                this.vGridControl1.CloseEditor();
                if (this.vGridControl1.UpdateFocusedRecord() == false)
                {
                    return;
                }
                // On modify db is the stored object, so the new values reach it only once the
                // checks below pass; a refused save leaves cfg unchanged.
                string url = this.vGridControl1.Rows["F_ParamCode"].Properties.Value.ToString();
                string servName = this.vGridControl1.Rows["F_ParamName"].Properties.Value.ToString();
                string vdir = this.vGridControl1.Rows["F_Vdir"].Properties.Value.ToString();
                foreach (Zalsatix.CRM.PrintTool.Model.Database item in cfg.Databases.Database)
                {
                    if (item.Url == url && item.Vdir.ToUpper() == vdir.ToUpper() && item.ID != db.ID)
                    {
                        MessageDxUtil.ShowTips("已经存在的服务器配置");
                        
                        return;
                    }
                }
                // With no DBID the user can fetch the instances; the second check stops without a
                // message if the fetch failed or returned no rows.
                if (this.vGridControl1.Rows["F_DBID"].Properties.Value.ToString() == "")
                {
                    if (MessageDxUtil.ShowYesNoAndTips("是否获取帐套信息？") == DialogResult.No)
                        return;
                    Btn_getBDID_Click(sender, e);
                }
                if (this.vGridControl1.Rows["F_DBID"].Properties.Value.ToString() == "")
                {
                    return;
                }
                db.Url = url;
                db.ServName = servName;
                db.Vdir = vdir;
                // A non-zero ID marks an entry loaded from the grid.
                if (db.ID != 0)
                {
                    cfg.Databases.Database.Where(p => p.ID == db.ID).ToList()[0] = db;
                }
                else
                {
                    // A new entry gets the next ID from the list and is appended.
                    db.ID = cfg.Databases.NextID();
                    cfg.Databases.Database.Add(db);
                }

                // Every instance of every entry is first set to "0" and ins then to "1", so the
                // shown instance becomes the default.
                if (this.vGridControl1.Rows["F_IsDefault"].Properties.Value.ToString() == "是")
                {
                    foreach (Zalsatix.CRM.PrintTool.Model.Database item in cfg.Databases.Database)
                    {
                        foreach (Instance instance in item.Instance)
                        {
                            instance.IsDefault = "0";
                        }
                    }
                    
                    ins.IsDefault = "1";
                }
                // The whole cfg is rewritten to the file before the grid is rebound from it.
                Serializer.SerializeToXml(cfg, cfg.GetType(), "ToolCfg.config");
                BindSvrList();
                MessageDxUtil.ShowTips("保存成功");
            }
            catch (System.Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes cancels.
                if (MessageDxUtil.ShowYesNoAndTips("确定要删除？") != DialogResult.Yes)
                {
                    return;
                }
                foreach (Zalsatix.CRM.PrintTool.Model.Database item in cfg.Databases.Database)
                {
                    // The loop breaks right after Remove because going on enumerating a list
                    // changed during the loop throws; if no ID matches, nothing is removed but the
                    // file is still rewritten.
                    if (item.ID == db.ID)
                    {
                        cfg.Databases.Database.Remove(item);
                        break;
                    }
                }
                // Resetting the pane also replaces db, so it no longer points at the removed
                // entry.
                InitRightGrid();
                Serializer.SerializeToXml(cfg, cfg.GetType(), "ToolCfg.config");
                BindSvrList();
                MessageDxUtil.ShowTips("删除成功");
            }
            catch (System.Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void Btn_getBDID_Click(object sender, EventArgs e)
        {
            // Commits a pending cell edit first; save calls this handler too.
            this.vGridControl1.CloseEditor();
            if (this.vGridControl1.UpdateFocusedRecord() == false)
            {
                return;
            }
            string serverIp = this.vGridControl1.Rows["F_ParamCode"].Properties.Value.ToString();
            string Vdir = this.vGridControl1.Rows["F_Vdir"].Properties.Value.ToString();
            if (string.IsNullOrEmpty(serverIp) || string.IsNullOrEmpty(Vdir))
            {
                MessageDxUtil.ShowTips("请输入服务地址、虚拟目录");
                return;
            }
            Global.reportWs.Url = "http://" + serverIp + "/" + Vdir + "/WebServers/ReportToolWs/DrpClientDataDeal.asmx";
            Global.reportWs.Timeout = 15000;
            try
            {
                // Each row of the returned "DB" table becomes an Instance built from its DBID and
                // AccountName columns.
                DataSet ds = Global.reportWs.GetDBID(cfg.Path.DbXml); ;
                // With no tables or rows the editor rows stay as they were, and the success tip
                // below still appears.
                if (ds.Tables.Count > 0 && ds.Tables["DB"].Rows.Count > 0)
                {
                    this.repositoryItemComboBox7.Items.Clear();
                    List<Instance> adicts = new List<Instance>();
                    foreach (DataRow dr in ds.Tables["DB"].Rows)
                    {
                        adicts.Add(new Instance(dr["DBID"].ToString(), dr["AccountName"].ToString()));
                    }
                    // Replacing db.Instance lets the DBID combo handler and save work with the
                    // fetched list; the first instance is shown.
                    db.Instance = adicts;
                    repositoryItemComboBox7.Items.AddRange(adicts.Select(i => i.DbId).ToArray());
                    this.vGridControl1.Rows["F_DBID"].Properties.Value = adicts[0].DbId;
                    this.vGridControl1.Rows["F_DBName"].Properties.Value = adicts[0].DbName;
                    // IsDefault "1" shows as "是", any other value as "否".
                    this.vGridControl1.Rows["F_IsDefault"].Properties.Value = adicts[0].IsDefault == "1" ? "是" : "否";
                    ins = adicts[0];
                }
            }
            catch (System.Exception ex)
            {
                // Returning here keeps the success tip from showing after a failure.
                MessageDxUtil.ShowError(ex.Message);
                return;
            }
            MessageDxUtil.ShowTips("连接成功！");
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                int FocusedRowHandle = e.FocusedRowHandle;
                DataRow row = this.gridView1.GetDataRow(FocusedRowHandle);
                if (row != null)
                {
                    // The row's ID is cast to int and the first entry with that ID becomes db;
                    // instances[0] requires the entry to have at least one instance, or the caught
                    // exception is shown.
                    db = cfg.Databases.Database.Where(p => p.ID == (int)(row["ID"])).ToList()[0];
                    List<Instance> instances = db.Instance;
                    this.vGridControl1.Rows["F_ParamCode"].Properties.Value = row["Url"].ToString();
                    this.vGridControl1.Rows["F_ParamName"].Properties.Value = row["ServName"].ToString();
                    this.vGridControl1.Rows["F_Vdir"].Properties.Value = row["Vdir"].ToString();
                    this.repositoryItemComboBox7.Items.Clear();
                    repositoryItemComboBox7.Items.AddRange(instances.Select(p => p.DbId).ToArray());
                    this.vGridControl1.Rows["F_DBID"].Properties.Value = instances[0].DbId;
                    this.vGridControl1.Rows["F_DBName"].Properties.Value = instances[0].DbName;
                    this.vGridControl1.Rows["F_IsDefault"].Properties.Value = instances[0].IsDefault == "1" ? "是" : "否";
                    ins = instances[0];
                }
            }
            catch (System.Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void repositoryItemComboBox6_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.repositoryItemComboBox6.Items.Clear();
                Global.reportWs.Url = "http://" + this.vGridControl1.Rows["F_ParamCode"].Properties.Value + "/DrpWs/WebService/DrpClientDataDeal.asmx";
                DataSet ds = new DataSet();
                if (ds != null && ds.Tables.Count > 0 && ds.Tables["DB"].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables["DB"].Rows)
                    {
                        this.repositoryItemComboBox6.Items.Add(dr["AccountName"].ToString());
                        // A name already in the dictionary keeps its first DBID.
                        if (!this.Dic_DBID.ContainsKey(dr["AccountName"].ToString()))
                            this.Dic_DBID.Add(dr["AccountName"].ToString(), dr["DBID"].ToString());
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }

        }

        private void repositoryItemComboBox6_SelectedValueChanged(object sender, EventArgs e)
        {
            // The active editor holds the newly chosen account name; a name known to Dic_DBID
            // copies its DBID into F_DBID.
            DevExpress.XtraEditors.BaseEdit be = this.vGridControl1.ActiveEditor;
            string DbName = be.EditValue.ToString();
            if (this.Dic_DBID.ContainsKey(DbName))
                this.vGridControl1.Rows["F_DBID"].Properties.Value = this.Dic_DBID[DbName].ToString();
        }

        private void repositoryItemComboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen DBID selects the first instance in db.Instance with that DbId; this.ins
            // is set because the local ins hides the field, so save marks this instance.
            DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            string DBID = comboBoxEdit.SelectedItem.ToString();
            Instance ins = db.Instance.Where(p => p.DbId == DBID).ToList()[0];
            this.vGridControl1.Rows["F_DBName"].Properties.Value = ins.DbName;
            this.vGridControl1.Rows["F_IsDefault"].Properties.Value = ins.IsDefault == "1" ? "是" : "否";
            this.ins = ins;
        }

        private void FrmAddSvr_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Lets the owner refresh after the form closes.
            SetSvrTexts();
        }

    }
}
