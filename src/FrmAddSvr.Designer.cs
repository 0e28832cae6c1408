namespace Zalsatix.CRM.PrintTool
{
    partial class FrmAddSvr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddSvr));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Btn_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_modify = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_getDBID = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Url = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ServName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Vdir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.ItemTextEdit_SerIp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.服务地址 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.F_ParamCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.F_ParamName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.F_Vdir = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.帐套信息 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.F_DBID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.F_DBName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.F_IsDefault = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.menuStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTextEdit_SerIp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btn_Add,
            this.Btn_modify,
            this.Btn_Save,
            this.Btn_Del,
            this.Btn_getDBID});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(742, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Btn_Add
            // 
            this.Btn_Add.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(49, 24);
            this.Btn_Add.Text = "新增";
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_modify
            // 
            this.Btn_modify.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.Btn_modify.Name = "Btn_modify";
            this.Btn_modify.Size = new System.Drawing.Size(49, 24);
            this.Btn_modify.Text = "修改";
            this.Btn_modify.Click += new System.EventHandler(this.Btn_modify_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(49, 24);
            this.Btn_Save.Text = "保存";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(49, 24);
            this.Btn_Del.Text = "删除";
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // Btn_getDBID
            // 
            this.Btn_getDBID.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.Btn_getDBID.Name = "Btn_getDBID";
            this.Btn_getDBID.Size = new System.Drawing.Size(105, 24);
            this.Btn_getDBID.Text = "获取帐套信息";
            this.Btn_getDBID.Click += new System.EventHandler(this.Btn_getBDID_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.19946F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.80054F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.vGridControl1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(742, 606);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox5,
            this.repositoryItemRadioGroup1,
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(410, 600);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Url,
            this.ServName,
            this.Vdir});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // ID
            // 
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // Url
            // 
            this.Url.Caption = "服务地址";
            this.Url.FieldName = "Url";
            this.Url.Name = "Url";
            this.Url.OptionsColumn.AllowEdit = false;
            this.Url.Visible = true;
            this.Url.VisibleIndex = 0;
            this.Url.Width = 150;
            // 
            // ServName
            // 
            this.ServName.Caption = "服务名称";
            this.ServName.FieldName = "ServName";
            this.ServName.Name = "ServName";
            this.ServName.OptionsColumn.AllowEdit = false;
            this.ServName.Visible = true;
            this.ServName.VisibleIndex = 1;
            this.ServName.Width = 159;
            // 
            // Vdir
            // 
            this.Vdir.Caption = "gridColumn1";
            this.Vdir.FieldName = "Vdir";
            this.Vdir.Name = "Vdir";
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "true";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "false";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // vGridControl1
            // 
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.Location = new System.Drawing.Point(419, 3);
            this.vGridControl1.LookAndFeel.SkinName = "Blue";
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RecordWidth = 204;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemTextEdit_SerIp,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox6,
            this.repositoryItemComboBox7,
            this.repositoryItemTextEdit3,
            this.repositoryItemComboBox1});
            this.vGridControl1.RowHeaderWidth = 101;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.服务地址,
            this.帐套信息});
            this.vGridControl1.Size = new System.Drawing.Size(320, 600);
            this.vGridControl1.TabIndex = 1;
            // 
            // ItemTextEdit_SerIp
            // 
            this.ItemTextEdit_SerIp.AutoHeight = false;
            this.ItemTextEdit_SerIp.Name = "ItemTextEdit_SerIp";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            this.repositoryItemComboBox6.SelectedValueChanged += new System.EventHandler(this.repositoryItemComboBox6_SelectedValueChanged);
            this.repositoryItemComboBox6.DoubleClick += new System.EventHandler(this.repositoryItemComboBox6_DoubleClick);
            // 
            // repositoryItemComboBox7
            // 
            this.repositoryItemComboBox7.AutoHeight = false;
            this.repositoryItemComboBox7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox7.Name = "repositoryItemComboBox7";
            this.repositoryItemComboBox7.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemComboBox7.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox7_SelectedIndexChanged);
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "是",
            "否"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // 服务地址
            // 
            this.服务地址.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.F_ParamCode,
            this.F_ParamName,
            this.F_Vdir});
            this.服务地址.Height = 35;
            this.服务地址.Name = "服务地址";
            this.服务地址.Properties.Caption = "服务地址";
            // 
            // F_ParamCode
            // 
            this.F_ParamCode.Height = 40;
            this.F_ParamCode.Name = "F_ParamCode";
            this.F_ParamCode.Properties.Caption = "服务地址：";
            this.F_ParamCode.Properties.FieldName = "PZID";
            this.F_ParamCode.Properties.ReadOnly = true;
            this.F_ParamCode.Properties.RowEdit = this.ItemTextEdit_SerIp;
            // 
            // F_ParamName
            // 
            this.F_ParamName.Height = 39;
            this.F_ParamName.Name = "F_ParamName";
            this.F_ParamName.Properties.Caption = "服务名称：";
            this.F_ParamName.Properties.FieldName = "PZMC";
            this.F_ParamName.Properties.ReadOnly = true;
            this.F_ParamName.Properties.RowEdit = this.repositoryItemTextEdit2;
            // 
            // F_Vdir
            // 
            this.F_Vdir.Height = 40;
            this.F_Vdir.Name = "F_Vdir";
            this.F_Vdir.Properties.Caption = "虚拟目录";
            this.F_Vdir.Properties.FieldName = "XNML";
            this.F_Vdir.Properties.ReadOnly = true;
            this.F_Vdir.Properties.RowEdit = this.repositoryItemTextEdit3;
            // 
            // 帐套信息
            // 
            this.帐套信息.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.F_DBID,
            this.F_DBName,
            this.F_IsDefault});
            this.帐套信息.Height = 35;
            this.帐套信息.Name = "帐套信息";
            this.帐套信息.Properties.Caption = "帐套信息";
            // 
            // F_DBID
            // 
            this.F_DBID.Height = 40;
            this.F_DBID.Name = "F_DBID";
            this.F_DBID.Properties.Caption = "帐套编号：";
            this.F_DBID.Properties.FieldName = "DBID";
            this.F_DBID.Properties.ReadOnly = true;
            this.F_DBID.Properties.RowEdit = this.repositoryItemComboBox7;
            // 
            // F_DBName
            // 
            this.F_DBName.Height = 40;
            this.F_DBName.Name = "F_DBName";
            this.F_DBName.Properties.Caption = "账套名称：";
            this.F_DBName.Properties.FieldName = "DBIDNAME";
            this.F_DBName.Properties.ReadOnly = true;
            this.F_DBName.Properties.RowEdit = this.repositoryItemComboBox6;
            // 
            // F_IsDefault
            // 
            this.F_IsDefault.Height = 40;
            this.F_IsDefault.Name = "F_IsDefault";
            this.F_IsDefault.Properties.Caption = "是否默认";
            this.F_IsDefault.Properties.FieldName = "F_IsDefault";
            this.F_IsDefault.Properties.ReadOnly = true;
            this.F_IsDefault.Properties.RowEdit = this.repositoryItemComboBox1;
            this.F_IsDefault.Properties.Value = "否";
            // 
            // FrmAddSvr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 634);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Blue";
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmAddSvr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务器配置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAddSvr_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTextEdit_SerIp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Btn_Add;
        private System.Windows.Forms.ToolStripMenuItem Btn_modify;
        private System.Windows.Forms.ToolStripMenuItem Btn_Save;
        private System.Windows.Forms.ToolStripMenuItem Btn_Del;
        private System.Windows.Forms.ToolStripMenuItem Btn_getDBID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Url;
        private DevExpress.XtraGrid.Columns.GridColumn ServName;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow 服务地址;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow F_ParamCode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow F_ParamName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow F_DBID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow F_DBName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ItemTextEdit_SerIp;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow F_Vdir;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow 帐套信息;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Vdir;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow F_IsDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    }
}
