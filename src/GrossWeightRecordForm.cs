/*
 * A modal Windows Forms dialog that lists chengzhong rows for the current bianhao whose wancheng
 * is '0', fifteen to a page. LoadRecords first runs a housekeeping statement on older rows, then
 * queries and formats the grid. InitDataSet and LoadData slice the result into pages, and
 * bdnInfo_ItemClicked moves between them. The user can void the selected row, reprint it, or
 * double-click it to hand its liushuihao back to the caller through ShowDialog(owner, ref param).
 * bdtianchong copies the selected record into the emp table before a print preview. Every step
 * reads its settings and connection string from Form1denglu.Current, which must be set before the
 * form is built.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using System.ComponentModel;
using DataDynamics.ActiveReports;
namespace GZ001
{
    /// <summary>
    /// Behaviour depends on the constructor arguments and on flags read from Form1denglu.Current,
    /// many of them compared as the strings "0" and "1".
    /// </summary>
    public class GrossWeightRecordForm : ImeForm
    {
        /// <summary>
        /// Owns bdnInfo and bdsInfo, which are created with it, so Dispose releases them together.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Read-only, full-row-select grid whose columns are generated from the bound page table.
        /// Column 0 holds liushuihao, which voiding, reprinting and double-click selection all
        /// read.
        /// </summary>
        private DataGridView dgvInfo;
        /// <summary>
        /// Void button, visible only when Form1denglu.Current.shanchu is "1".
        /// </summary>
        private Button button1;
        private Label label1;
        private Button button3;
        /// <summary>
        /// Besides the built-in record navigation, its ItemClicked handler pages by matching item
        /// Text. Renaming toolStripLabel1 or toolStripLabel2 breaks paging.
        /// </summary>
        private BindingNavigator bdnInfo;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private BindingSource bdsInfo;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Written only by LoadData, to show the 1-based current page. Typing in it does not change
        /// the page.
        /// </summary>
        private ToolStripTextBox txtCurrentPage;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel lblPageCount;
        private ToolStripSeparator toolStripSeparator3;
        private Button button4;

        private string name;
        /// <summary>
        /// The value "mz" turns off double-click selection, clears label1 and skips the title
        /// suffix. It must not be null, because the constructor calls Equals on it.
        /// </summary>
        private string maopi;
        private string gongsiname;
        /// <summary>
        /// Days added to today to form the housekeeping cutoff in LoadRecords, so -3 gives the date
        /// three days before today.
        /// </summary>
        private int qingchu;
        /// <summary>
        /// Compared with "不使用自定义磅单" in button3_Click to pick between the two preview calls.
        /// </summary>
        private string bangdangeshi;

        /// <summary>
        /// Rows per page, set to 15 by InitDataSet.
        /// </summary>
        private int pageSize;
        /// <summary>
        /// Total row count of dtInfo.
        /// </summary>
        private int nMax;
        /// <summary>
        /// Page count rounded up. It is 0 when dtInfo is empty.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Current page, 1-based.
        /// </summary>
        private int pageCurrent;
        /// <summary>
        /// Index in dtInfo where the next LoadData slice starts. LoadData advances it while
        /// copying, so callers set it before each call.
        /// </summary>
        private int nCurrent;

        /// <summary>
        /// Fields are stored before InitializeComponent, but label1 and button1 exist only after
        /// it, so the checks on them come later.
        /// </summary>
        public GrossWeightRecordForm(string  name,string maopi,int  kk,string gongsiname,string bangdangeshi)
        {
            this.name=name;
            this.maopi = maopi;
            this.qingchu = kk;
            this.gongsiname = gongsiname;
            this.bangdangeshi = bangdangeshi;
            InitializeComponent();
            if (maopi.Equals("mz"))
            {
                label1.Text = "";
            }
            if (Form1denglu.Current.shanchu.Equals("1"))
            {
                button1.Visible = true;
            }
            else 
            {
                button1.Visible = false;
            }
        }

        /// <summary>
        /// Standard designer disposal; components is null only if InitializeComponent never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires CellPainting, DoubleClick, the three button clicks,
        /// ItemClicked and Load. The grid's columns are not defined here; they come from data
        /// binding in LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GrossWeightRecordForm));
            this.dgvInfo = new DataGridView();
            this.button1 = new Button();
            this.label1 = new Label();
            this.button3 = new Button();
            this.bdnInfo = new BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.txtCurrentPage = new ToolStripTextBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.lblPageCount = new ToolStripLabel();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.bdsInfo = new BindingSource(this.components);
            this.button4 = new Button();
            ((ISupportInitialize)(this.dgvInfo)).BeginInit();
            ((ISupportInitialize)(this.bdnInfo)).BeginInit();
            this.bdnInfo.SuspendLayout();
            ((ISupportInitialize)(this.bdsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInfo
            // 
            this.dgvInfo.AllowUserToAddRows = false;
            this.dgvInfo.BackgroundColor = Color.White;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dgvInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvInfo.DefaultCellStyle = defaultCellStyle;
            this.dgvInfo.GridColor = SystemColors.ControlLight;
            this.dgvInfo.Location = new Point(6, 26);
            this.dgvInfo.Name = "dgvInfo";
            this.dgvInfo.ReadOnly = true;
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.dgvInfo.RowHeadersDefaultCellStyle = rowHeadersStyle;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvInfo.RowsDefaultCellStyle = rowsStyle;
            this.dgvInfo.RowTemplate.Height = 23;
            this.dgvInfo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInfo.Size = new Size(765, 485);
            this.dgvInfo.TabIndex = 0;
            this.dgvInfo.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvInfo_CellPainting);
            this.dgvInfo.DoubleClick += new EventHandler(this.dgvInfo_DoubleClick);
            // 
            // button1
            // 
            this.button1.BackColor = Color.AliceBlue;
            this.button1.FlatStyle = FlatStyle.Popup;
            this.button1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = SystemColors.ControlText;
            this.button1.Location = new Point(449, 521);
            this.button1.Name = "button1";
            this.button1.Size = new Size(95, 34);
            this.button1.TabIndex = 1;
            this.button1.Text = "作 废";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(9, 501);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 12);
            this.label1.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.BackColor = Color.AliceBlue;
            this.button3.FlatStyle = FlatStyle.Popup;
            this.button3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new Point(563, 521);
            this.button3.Name = "button3";
            this.button3.Size = new Size(95, 34);
            this.button3.TabIndex = 4;
            this.button3.Text = "补充打印";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // bdnInfo
            // 
            this.bdnInfo.AddNewItem = null;
            this.bdnInfo.CountItem = this.bindingNavigatorCountItem;
            this.bdnInfo.DeleteItem = null;
            this.bdnInfo.Items.AddRange(new ToolStripItem[] {
                this.bindingNavigatorMoveFirstItem,
                this.bindingNavigatorMovePreviousItem,
                this.bindingNavigatorSeparator,
                this.bindingNavigatorPositionItem,
                this.bindingNavigatorCountItem,
                this.bindingNavigatorSeparator1,
                this.bindingNavigatorMoveNextItem,
                this.bindingNavigatorMoveLastItem,
                this.bindingNavigatorSeparator2,
                this.toolStripLabel1,
                this.toolStripSeparator1,
                this.txtCurrentPage,
                this.toolStripLabel3,
                this.lblPageCount,
                this.toolStripSeparator3,
                this.toolStripLabel2});
            this.bdnInfo.Location = new Point(0, 0);
            this.bdnInfo.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bdnInfo.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bdnInfo.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bdnInfo.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bdnInfo.Name = "bdnInfo";
            this.bdnInfo.PositionItem = this.bindingNavigatorPositionItem;
            this.bdnInfo.Size = new Size(777, 25);
            this.bdnInfo.TabIndex = 5;
            this.bdnInfo.Text = "bindingNavigator1";
            this.bdnInfo.ItemClicked += new ToolStripItemClickedEventHandler(this.bdnInfo_ItemClicked);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(35, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(41, 22);
            this.toolStripLabel1.Text = "上一页";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new Size(50, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(11, 22);
            this.toolStripLabel3.Text = "/";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new Size(11, 22);
            this.lblPageCount.Text = "0";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(41, 22);
            this.toolStripLabel2.Text = "下一页";
            // 
            // button4
            // 
            this.button4.BackColor = Color.AliceBlue;
            this.button4.FlatStyle = FlatStyle.Popup;
            this.button4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new Point(676, 521);
            this.button4.Name = "button4";
            this.button4.Size = new Size(95, 34);
            this.button4.TabIndex = 6;
            this.button4.Text = "关 闭";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // GrossWeightRecordForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(777, 563);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.bdnInfo);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvInfo);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GrossWeightRecordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "毛重记录";
            this.Load += new EventHandler(this.GrossWeightRecordForm_Load);
            ((ISupportInitialize)(this.dgvInfo)).EndInit();
            ((ISupportInitialize)(this.bdnInfo)).EndInit();
            this.bdnInfo.ResumeLayout(false);
            this.bdnInfo.PerformLayout();
            ((ISupportInitialize)(this.bdsInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 数据集
        /// </summary>
        ReportInfo t = new ReportInfo() ;
        /// <summary>
        /// Reused on every LoadRecords call. Clear empties it first so Fill does not append to old
        /// rows.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Full result of the last query. LoadData copies page-sized slices out of it.
        /// </summary>
        DataTable dtInfo = new DataTable();// 存储结果集
        /// <summary>
        /// 载入记录
        /// </summary>
        public void LoadRecords()
        {
            // The outer catch swallows anything the inner handler lets through, so LoadRecords
            // never throws to its callers.
            try
            {
                string sqlstr = "";//sql语句               
                //将超过去了的进行删除            
                if (!Form1denglu.Current.kaiqishoufei.Equals("0"))
                {
                    // When kaiqishoufei is not "0", old rows with wancheng='0' are marked '1' and
                    // kept. The # delimiters are Access date literal syntax, and the cutoff is
                    // inclusive (<=).
                    sqlstr = "update  chengzhong set wancheng='1' where  maozhongshijian  <= #" + DateTime.Now.AddDays(qingchu).ToString("yyyy-MM-dd") + "#  and wancheng='0' ";//在sql中进行操作
                }
                else 
                {
                    // When kaiqishoufei is "0", the same old rows are deleted outright.
                    sqlstr = "delete  from chengzhong  where  maozhongshijian  <= #" +  DateTime.Now.AddDays(qingchu).ToString("yyyy-MM-dd") + "#  and wancheng='0' ";//在sql中进行操作
               
                }
                //只将未完成，今天的的记录
                string str = "";
                // Both queries return the same columns in the same order, so the index-based
                // formatting below fits either. If WeightUnit is neither value, str stays empty
                // and Fill throws, which shows the error message.
                if (Form1denglu.Current.WeightUnit == "kg")
                {
                     str = "select  liushuihao,chehao,pinming,danwei,maozhong,maozhongshijian,maozhongsibang,jine,danjia,bei1,bei2,guige,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13 from chengzhong  where bianhao=? and wancheng='0' order by maozhongshijian desc";
                }
                else if (Form1denglu.Current.WeightUnit == "吨")
                {
                    // Only maozhong is divided by 1000 here; all other columns come back as
                    // stored.
                    str = "select  liushuihao,chehao,pinming,danwei,maozhong/1000,maozhongshijian,maozhongsibang,jine,danjia,bei1,bei2,guige,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13 from chengzhong  where bianhao=? and wancheng='0' order by maozhongshijian desc";
                   
                }
                OleDbConnection scon = new OleDbConnection(Form1denglu.Current.SQL);
                OleDbDataAdapter adapter = null;           
                OleDbCommand scmd = null;                             
                try
                {                   
                    // The housekeeping runs on the same open connection before the select, so rows
                    // it just marked '1' or deleted are already gone from the wancheng='0' result.
                    scmd = new OleDbCommand(sqlstr, scon);
                    scon.Open();
                    scmd.ExecuteNonQuery();                
                    // 执行SQL语句
                    adapter = new OleDbDataAdapter(str, scon);
                    // OleDb binds parameters by position, not name, so this value fills the single
                    // ? for bianhao. A null chenghaoid is sent as an empty string.
                    adapter.SelectCommand.Parameters.AddWithValue("?", Form1denglu.Current.chenghaoid ?? "");
                    ds.Clear();
                    adapter.Fill(ds, "chengzhong");
                    // Relies on chengzhong being the first table in ds, which holds because it is
                    // the only one ever filled.
                    dtInfo = ds.Tables[0];

                    // InitDataSet binds the first page, and that is what creates the grid columns,
                    // so it must run before any Columns[...] access below. Indexes 0 to 22 follow
                    // the select list order.
                    InitDataSet();
                    //表显示格式设置！
                    dgvInfo.Columns[0].HeaderText = "流水号";
                    dgvInfo.Columns[0].Width = 190;
                    // Configured caption names are trimmed and stripped of colons before use as
                    // headers.
                    dgvInfo.Columns[1].HeaderText = Form1denglu.Current.chehaoname.Trim().Replace(":", "");
                    dgvInfo.Columns[1].Width = 110;
                    dgvInfo.Columns[2].HeaderText = Form1denglu.Current.pinmingname.Trim().Replace(":", "");
                    dgvInfo.Columns[2].Width = 120;
                    dgvInfo.Columns[3].HeaderText =Form1denglu.Current.danweiname.Trim().Replace(":", "");
                    dgvInfo.Columns[3].Width = 120;
                    if (Form1denglu.Current.WeightUnit == "kg")
                    {
                        // The unit is appended to the header because the query decides whether the
                        // values are kilograms or divided by 1000.
                        dgvInfo.Columns[4].HeaderText = Form1denglu.Current.maozhongname.Trim().Replace(":", "")+":kg";
                    }
                    else if (Form1denglu.Current.WeightUnit == "吨")
                    {
                        dgvInfo.Columns[4].HeaderText =Form1denglu.Current.maozhongname.Trim().Replace(":", "")+":吨";
                    }
                    dgvInfo.Columns[5].HeaderText = Form1denglu.Current.maozhongname  + "时间";
                    dgvInfo.Columns[5].Width = 180;
                    dgvInfo.Columns[6].HeaderText = Form1denglu.Current.maozhongsibangname.Trim().Replace(":", "");

                    //判断收费是否开启
                    if (Form1denglu.Current.kaiqishoufei == "1")
                    {
                        dgvInfo.Columns[7].HeaderText = Form1denglu.Current.jinename.Trim().Replace(":", "");
                        dgvInfo.Columns[8].HeaderText = Form1denglu.Current.danjianame;
                        dgvInfo.Columns[8].Width = 170;
                    }
                    else
                    {
                        dgvInfo.Columns[7].Visible = false;
                        dgvInfo.Columns[8].Visible = false;
                    }
                    //备1
                    if (Form1denglu.Current.qiyongbei1 == "1")
                    {
                        dgvInfo.Columns[9].HeaderText = Form1denglu.Current.bei1name;
                        dgvInfo.Columns[9].Width = 170;
                    }
                    else
                    {
                        dgvInfo.Columns[9].Visible = false;
                    }
                    //备2
                    if (Form1denglu.Current.qiyongbei2 == "1")
                    {
                        dgvInfo.Columns[10].HeaderText = Form1denglu.Current.bei2name;
                        dgvInfo.Columns[10].Width = 120;
                    }
                    else
                    {
                        dgvInfo.Columns[10].Visible = false;
                    }
                    //规格
                    if (Form1denglu.Current.qiyongguige == "1")
                    {
                        dgvInfo.Columns[11].HeaderText = Form1denglu.Current.guigename;
                        dgvInfo.Columns[11].Width = 120;
                    }
                    else
                    {
                        dgvInfo.Columns[11].Visible = false;
                    }
                    //备3显示
                    if (Form1denglu.Current.qiyongbei3 == "0")
                    {
                        dgvInfo.Columns[12].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[12].HeaderText = Form1denglu.Current.bei3name;
                        dgvInfo.Columns[12].Width = 180;
                    }
                    //备4显示
                    if (Form1denglu.Current.qiyongbei4 == "0")
                    {
                        dgvInfo.Columns[13].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[13].HeaderText = Form1denglu.Current.bei4name;
                        dgvInfo.Columns[13].Width = 140;
                    }
                    //备5显示
                    if (Form1denglu.Current.qiyongbei5 == "0")
                    {
                        dgvInfo.Columns[14].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[14].HeaderText = Form1denglu.Current.bei5name;
                        dgvInfo.Columns[14].Width = 140;
                    }
                    //备6显示
                    if (Form1denglu.Current.qiyongbei6 == "0")
                    {
                        dgvInfo.Columns[15].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[15].HeaderText = Form1denglu.Current.bei6name;
                        dgvInfo.Columns[15].Width = 140;
                    }
                    //备7显示
                    if (Form1denglu.Current.qiyongbei7 == "0")
                    {
                        dgvInfo.Columns[16].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[16].HeaderText = Form1denglu.Current.bei7name;
                        dgvInfo.Columns[16].Width = 140;
                    }
                    //备8显示
                    if (Form1denglu.Current.qiyongbei8 == "0")
                    {
                        dgvInfo.Columns[17].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[17].HeaderText = Form1denglu.Current.bei8name;
                        dgvInfo.Columns[17].Width = 140;
                    }
                    //备9显示
                    if (Form1denglu.Current.qiyongbei9 == "0")
                    {
                        dgvInfo.Columns[18].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[18].HeaderText = Form1denglu.Current.bei9name;
                        dgvInfo.Columns[18].Width = 140;
                    }
                    //备10显示
                    if (Form1denglu.Current.qiyongbei10 == "0")
                    {
                        dgvInfo.Columns[19].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[19].HeaderText = Form1denglu.Current.bei10name;
                        dgvInfo.Columns[19].Width = 140;
                    }
                    //备11显示
                    if (Form1denglu.Current.qiyongbei11 == "0")
                    {
                        dgvInfo.Columns[20].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[20].HeaderText = Form1denglu.Current.bei11name;
                        dgvInfo.Columns[20].Width = 140;
                    }
                    //备12显示
                    if (Form1denglu.Current.qiyongbei12 == "0")
                    {
                        dgvInfo.Columns[21].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[21].HeaderText = Form1denglu.Current.bei12name;
                        dgvInfo.Columns[21].Width = 140;
                    }
                    //备13显示
                    if (Form1denglu.Current.qiyongbei13 == "0")
                    {
                        dgvInfo.Columns[22].Visible = false;
                    }
                    else
                    {
                        dgvInfo.Columns[22].HeaderText = Form1denglu.Current.bei13name;
                        dgvInfo.Columns[22].Width = 140;
                    }

                    // The finally block closes again. Closing an already closed OleDbConnection
                    // does nothing.
                    scon.Close();

                }
                catch (Exception ex)
                {
                    // On failure the error is shown and the grid keeps whatever it was bound to
                    // before.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // 释放资源

                    scon.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a row number in each row header. RowIndex is relative to the bound page, so
        /// numbering restarts at 1 on every page; the 16th record overall shows as 1 on page 2.
        /// </summary>
        private void dgvInfo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // The default cell is painted first so the header background and borders appear.
                // Handled = true then stops the grid from painting over the number.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle indexRect = e.CellBounds;
                // Shrinks the text area by 2 pixels on each side so right-aligned numbers do not
                // touch the border.
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }
        //将记录作废
        private void button1_Click(object sender, EventArgs e)
        {
            // Only a Yes answer proceeds; No leaves the record untouched.
            DialogResult result = MessageBox.Show("您确定要作废本条记录吗？", "管理员可以彻底删除或恢复本记录", MessageBoxButtons.YesNo,MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                try
                {
                    // Because AllowUserToAddRows is false, a count of 0 means the current page
                    // really has no records.
                    if (dgvInfo.Rows.Count!=0)
                    {
                        // Voided rows get wancheng '4'. The reload selects only '0', so the row
                        // drops out of the list.
                        string sqlstr2 = "UPDATE chengzhong set wancheng='4' where liushuihao=? ";
              
                        OleDbConnection scon2 = new OleDbConnection(Form1denglu.Current.SQL);

                        try
                        {
                            // 执行SQL语句
                            OleDbCommand scmd2 = new OleDbCommand(sqlstr2, scon2);
                            // Column 0 holds liushuihao. With no current cell this throws, the void
                            // is skipped and the error is shown.
                            scmd2.Parameters.AddWithValue("?", dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString());
                            scon2.Open();
                            scmd2.ExecuteNonQuery();
                            scon2.Close();
                            // Reloading also reruns housekeeping and resets the view to page 1.
                            LoadRecords();
                            Form1denglu.Current.data();
                            MessageBox.Show("作废成功!");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            scon2.Close();
                        }
                    }
                }
                catch
                {
                }
            }

            
        }

        /// <summary>
        /// Returns the index of the first space, or -1 when there is none.
        /// </summary>
        public int kongge(string sss)
        {
            return sss.IndexOf(" ");
        }
        /// <summary>
        /// Reads the selected record, converts weights to the chosen unit, and picks which weight
        /// goes into daxie. It then writes the values and caption names into emp with one UPDATE
        /// that has no WHERE clause, so every emp row receives them. Errors are shown or swallowed
        /// inside, so the method never throws.
        /// </summary>
        private void bdtianchong()
        {
            try
            {
                // The reader keeps scon busy, so the emp update runs on the separate scon1.
                OleDbConnection scon = new OleDbConnection(Form1denglu.Current.SQL);
                OleDbDataReader sdr;
                OleDbConnection scon1 = new OleDbConnection(Form1denglu.Current.SQL);                

                try
                {
                    string sqlstr = "select liushuihao,chehao,pinming,danwei,guige,maozhong,pizhong,jingzhong,kou1,kou2,kou3,shijikouliang,shizhong,kehuriqi,danjia,jine,jine2,bei1,bei2,bei3,bei4,bei5,bei6,bei7,bei8,bei9,bei10,bei11,bei12,bei13,maozhongsibang,pizhongsibang,maozhongshijian,pizhongshijian,riqi,daxie,jinedaxie,dayincishu,wancheng,kou4,kou5 from chengzhong where liushuihao=? ";
                    OleDbCommand scmd = new OleDbCommand(sqlstr, scon);
                    // Reads the key from the current row's column 0. With no current cell this
                    // throws, and the error is shown by the catch near the end.
                    scmd.Parameters.AddWithValue("?", dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString().Trim());
                    // 打开连接
                    scon.Open();
                    // 执行SQL语句
                    sdr = scmd.ExecuteReader();
                    // If several rows share the key, t ends with the last one. If none match, t
                    // keeps the previous call's values, and the emp update still runs with them.
                    while (sdr.Read())
                    {
                        t.liushuihao = sdr.GetString(0);
                        // Keeps the text from the first space onward, leading space included: "AB
                        // 123" gives index 2 and " 123". With no space the index is -1, Substring
                        // throws, and the whole copy stops.
                        t.liushuihao = t.liushuihao.Substring(kongge(t.liushuihao));
                        t.chehao = sdr.GetString(1);
                        t.pinming = sdr.GetString(2);
                        t.danwei = sdr.GetString(3);         
                        t.guige = sdr.GetValue(4).ToString();                  
                        // In kg mode values are copied as stored text. kou1 to kou3 are never
                        // divided, in either branch.
                        if (Form1denglu.Current.WeightUnit == "kg")
                        {

                            t.maozhong = sdr.GetValue(5).ToString();
                            t.pizhong = sdr.GetValue(6).ToString();
                            t.jingzhong = sdr.GetValue(7).ToString();
                            t.kou1 = sdr.GetValue(8).ToString();
                            t.kou2 = sdr.GetValue(9).ToString();
                            t.kou3 = sdr.GetValue(10).ToString();
                            t.shijikouliang = sdr.GetValue(11).ToString();
                            t.shizhong = sdr.GetValue(12).ToString();
                        }
                        else if (Form1denglu.Current.WeightUnit == "吨")
                        {                          
                            // GetDouble needs a non-null numeric column; a DBNull throws. For
                            // example, 25340 becomes "25.34".
                            t.maozhong = (sdr.GetDouble(5) / 1000.00).ToString();
                            t.pizhong = (sdr.GetDouble(6) / 1000.00).ToString();
                            t.jingzhong = (sdr.GetDouble(7) / 1000.00).ToString();
                            t.kou1 = sdr.GetValue(8).ToString();
                            t.kou2 = sdr.GetValue(9).ToString();
                            t.kou3 = sdr.GetValue(10).ToString();
                            // This column goes through a text parse before the division, so it
                            // must hold a parseable number.
                            t.shijikouliang = ((double.Parse(sdr.GetValue(11).ToString())) / 1000.00).ToString();                       
                            t.shizhong = (sdr.GetDouble(12) / 1000.00).ToString();
                        }
                     
                        // Columns 13 and 16 are selected but not copied into t.
                        t.danjia = sdr.GetValue(14).ToString();
                        t.jine = sdr.GetValue(15).ToString();
                        t.bei1 = sdr.GetValue(17).ToString();
                        t.bei2 = sdr.GetValue(18).ToString();
                        t.bei3 = sdr.GetValue(19).ToString();
                        t.bei4 = sdr.GetValue(20).ToString();
                        t.bei5 = sdr.GetValue(21).ToString();
                        t.bei6 = sdr.GetValue(22).ToString();
                        t.bei7 = sdr.GetValue(23).ToString();
                        t.bei8 = sdr.GetValue(24).ToString();
                        t.bei9 = sdr.GetValue(25).ToString();
                        t.bei10 = sdr.GetValue(26).ToString();
                        t.bei11 = sdr.GetValue(27).ToString();
                        t.bei12 = sdr.GetValue(28).ToString();
                        t.bei13 = sdr.GetValue(29).ToString();
                        t.mzsb = sdr.GetString(30);
                        t.pzsb = sdr.GetString(31);
                        // Dates are parsed from the provider's string form using the current
                        // culture, then rewritten as yyyy-MM-dd HH:mm:ss.
                        t.mzsj = DateTime.Parse(sdr.GetValue(32).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        t.pzsj = DateTime.Parse(sdr.GetValue(33).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        t.riqi = DateTime.Parse(sdr.GetValue(34).ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                   
                        // This value is always overwritten by the wancheng branch below, which
                        // covers every case.
                        t.daxie = sdr.GetValue(35).ToString(); ;
                        t.jinedaxie = sdr.GetValue(36).ToString();
                        // The printed count is one more than stored, so 2 becomes "3". The
                        // chengzhong row itself is not updated here.
                        t.dayincishu = (sdr.GetDouble(37) + 1.00).ToString();
                        t.wancheng = sdr.GetValue(38).ToString();
                        if (Form1denglu.Current.WeightUnit == "kg")
                        {
                            t.kou4 = sdr.GetValue(39).ToString(); ;
                            t.kou5 = sdr.GetValue(40).ToString();
                        }
                        else if (Form1denglu.Current.WeightUnit == "吨")
                        {
                            t.kou4 = (sdr.GetDouble(39) / 1000.00).ToString();
                            t.kou5 = (sdr.GetDouble(40) / 1000.00).ToString();
                        }
                        //是否完成
                        if (t.wancheng == "1")
                        {
                            if (Form1denglu.Current.qiyonglingkou == "0")
                            {
                                t.daxie = Daxie.daxie(double.Parse(t.jingzhong));
                            }
                            else
                            {
                                t.daxie = Daxie.daxie(double.Parse(t.shizhong));
                            }
                        }

                        else if (t.wancheng == "0")
                        {
                            t.daxie = Daxie.daxie(double.Parse(t.maozhong));
                        }

                        else
                        {
                            t.daxie = Daxie.daxie(double.Parse(t.pizhong));
                        }


                        // Company texts and caption names come from the current settings, not from
                        // the constructor arguments.
                        t.gongsiname = Form1denglu.Current.gongsiname;
                        t.taitou = Form1denglu.Current.taitou;
                        t.dibuwenzi = Form1denglu.Current.dibuwenzi;

                        t.maozhongsibangname = Form1denglu.Current.maozhongsibangname;
                        t.pizhongsibangname = Form1denglu.Current.pizhongsibangname;
                        t.maozhongname = Form1denglu.Current.maozhongname;
                        t.pizhongname = Form1denglu.Current.pizhongname;
                        t.jingzhongname = Form1denglu.Current.jingzhongname;
                        t.kou1name = Form1denglu.Current.kou1name;
                        t.kou2name = Form1denglu.Current.kou2name;
                        t.kou3name = Form1denglu.Current.kou3name;
                        t.shizhongname = Form1denglu.Current.shizhongname;
                        t.danjianame = Form1denglu.Current.danjianame;
                        t.jinename = Form1denglu.Current.jinename;
                        t.chehaoname = Form1denglu.Current.chehaoname;
                        t.pinmingname = Form1denglu.Current.pinmingname;
                        t.danweiname = Form1denglu.Current.danweiname;
                        t.guigename = Form1denglu.Current.guigename;
                        t.bei1name = Form1denglu.Current.bei1name;
                        t.bei2name = Form1denglu.Current.bei2name;
                        t.bei3name = Form1denglu.Current.bei3name;
                        t.bei4name = Form1denglu.Current.bei4name;
                        t.bei5name = Form1denglu.Current.bei5name;
                        t.bei6name = Form1denglu.Current.bei6name;
                        t.bei7name = Form1denglu.Current.bei7name;
                        t.bei8name = Form1denglu.Current.bei8name;
                        t.bei9name = Form1denglu.Current.bei9name;
                        t.bei10name = Form1denglu.Current.bei10name;
                        t.bei11name = Form1denglu.Current.bei11name;
                        t.bei12name = Form1denglu.Current.bei12name;
                        t.bei13name = Form1denglu.Current.bei13name;
                        t.kgdun = Form1denglu.Current.WeightUnit; 
                        t.kou4name = Form1denglu.Current.kou4name;
                        t.kou5name = Form1denglu.Current.kou5name;

                        //报表中要打印新数据：磅单作用！
                        try
                        {
                            // ruchangshijian gets the earlier of the two times and chuchangshijian
                            // the later. Equal times take the else branch. A parse failure leaves
                            // both as they were.
                            DateTime maozhongshijian = System.DateTime.Parse(t.mzsj);
                            DateTime pizhongshijian = System.DateTime.Parse(t.pzsj);
                            if (maozhongshijian > pizhongshijian)
                            {
                                //先入场的是皮重
                                t.chuchangshijian = t.mzsj;
                                t.ruchangshijian = t.pzsj;
                            }
                            else
                            {
                                t.chuchangshijian = t.pzsj;
                                t.ruchangshijian = t.mzsj;

                            }
                        }
                        catch
                        {

                        }
  
                    }
                    // 释放资源
                    sdr.Close();
                    scon.Close();                  
                    //将计算好的数据值存储到emp表，方便报表调用输出
                    try
                    {
                        // The placeholders are positional, so the AddText calls below must follow
                        // exactly this column order. Adding a column means inserting its AddText
                        // at the same position.
                        string sqlstr2 = "UPDATE emp set kou4 = ?,kou4name =?,kou5name=?,kou5 = ?,ruchangshijian=?,chuchangshijian=?,";
                        sqlstr2 = sqlstr2 + " kgdun=?,gongsiname=?,taitou=?,dibuwenzi=?,";
                        sqlstr2 = sqlstr2 + " liushuihao=?,chehao=?,pinming=?,danwei=?,";
                        sqlstr2 = sqlstr2 + " guige=?,bei1=?,bei2=?,";
                        sqlstr2 = sqlstr2 + " bei3=?,bei4=?,bei5=?,";
                        sqlstr2 = sqlstr2 + " bei6=?,bei7=?,bei8=?,";
                        sqlstr2 = sqlstr2 + " bei9=?,bei10=?,bei11=?,";
                        sqlstr2 = sqlstr2 + " bei12=?,bei13=?,";
                        sqlstr2 = sqlstr2 + " shijikouliang=?,kou1=?,";
                        sqlstr2 = sqlstr2 + " kou2=?,kou3=?,danjia=?,jine=?,";
                        sqlstr2 = sqlstr2 + " maozhong= ?,pizhong=?,jingzhong=?,shizhong=?,";
                        sqlstr2 = sqlstr2 + " daxie=?,jinedaxie=?,"; 
                        sqlstr2 = sqlstr2 + " pizhongsibang=?,pizhongshijian=?,maozhongshijian=?,maozhongsibang=?,riqi=?,";
                        sqlstr2 = sqlstr2 + " dayincishu=?,";
                        sqlstr2 = sqlstr2 + " chehaoname =?,";
                        sqlstr2 = sqlstr2 + " pinmingname =?,";
                        sqlstr2 = sqlstr2 + " danweiname=?,";
                        sqlstr2 = sqlstr2 + " guigename =?,";
                        sqlstr2 = sqlstr2 + " bei1name =?,";
                        sqlstr2 = sqlstr2 + " bei2name =?,";
                        sqlstr2 = sqlstr2 + " bei3name =?,";
                        sqlstr2 = sqlstr2 + " bei4name =?,";
                        sqlstr2 = sqlstr2 + " bei5name =?,";
                        sqlstr2 = sqlstr2 + " bei6name =?,";
                        sqlstr2 = sqlstr2 + " bei7name =?,";
                        sqlstr2 = sqlstr2 + " danjianame=?,";
                        sqlstr2 = sqlstr2 + " jinename =?,";
                        sqlstr2 = sqlstr2 + " maozhongsibangname =?,";
                        sqlstr2 = sqlstr2 + " pizhongsibangname =?,";
                        sqlstr2 = sqlstr2 + " maozhongname  =?,";
                        sqlstr2 = sqlstr2 + " pizhongname =?,";
                        sqlstr2 = sqlstr2 + " jingzhongname =?,";
                        sqlstr2 = sqlstr2 + " shizhongname  =?,";
                        sqlstr2 = sqlstr2 + " kou1name  =?,";
                        sqlstr2 = sqlstr2 + " kou2name  =?,";
                        sqlstr2 = sqlstr2 + " kou3name  =?";
                        scon1.Open();
                        // 执行SQL语句
                        OleDbCommand scmd3 = new OleDbCommand(sqlstr2, scon1);
                        AddText(scmd3, t.kou4);
                        AddText(scmd3, t.kou4name);
                        AddText(scmd3, t.kou5name);
                        AddText(scmd3, t.kou5);
                        AddText(scmd3, t.ruchangshijian);
                        AddText(scmd3, t.chuchangshijian);
                        AddText(scmd3, t.kgdun);
                        AddText(scmd3, t.gongsiname);
                        AddText(scmd3, Form1denglu.Current.taitou);
                        AddText(scmd3, Form1denglu.Current.dibuwenzi);
                        AddText(scmd3, t.liushuihao);
                        AddText(scmd3, t.chehao);
                        AddText(scmd3, t.pinming);
                        AddText(scmd3, t.danwei);
                        AddText(scmd3, t.guige);
                        AddText(scmd3, t.bei1);
                        AddText(scmd3, t.bei2);
                        AddText(scmd3, t.bei3);
                        AddText(scmd3, t.bei4);
                        AddText(scmd3, t.bei5);
                        AddText(scmd3, t.bei6);
                        AddText(scmd3, t.bei7);
                        AddText(scmd3, t.bei8);
                        AddText(scmd3, t.bei9);
                        AddText(scmd3, t.bei10);
                        AddText(scmd3, t.bei11);
                        AddText(scmd3, t.bei12);
                        AddText(scmd3, t.bei13);
                        AddText(scmd3, t.shijikouliang);
                        AddText(scmd3, t.kou1);
                        AddText(scmd3, t.kou2);
                        AddText(scmd3, t.kou3);
                        AddText(scmd3, t.danjia);
                        AddText(scmd3, t.jine);
                        AddText(scmd3, t.maozhong);
                        AddText(scmd3, t.pizhong);
                        AddText(scmd3, t.jingzhong);
                        AddText(scmd3, t.shizhong);
                        AddText(scmd3, t.daxie);
                        AddText(scmd3, t.jinedaxie);
                        // Order here follows pizhongsibang, pizhongshijian, maozhongshijian,
                        // maozhongsibang from the SET list, not the order the fields were read.
                        AddText(scmd3, t.pzsb);
                        AddText(scmd3, t.pzsj);
                        AddText(scmd3, t.mzsj);
                        AddText(scmd3, t.mzsb);
                        AddText(scmd3, t.riqi);
                        AddText(scmd3, t.dayincishu);
                        AddText(scmd3, Form1denglu.Current.chehaoname);
                        AddText(scmd3, Form1denglu.Current.pinmingname);
                        AddText(scmd3, Form1denglu.Current.danweiname);
                        AddText(scmd3, Form1denglu.Current.guigename);
                        AddText(scmd3, Form1denglu.Current.bei1name);
                        AddText(scmd3, Form1denglu.Current.bei2name);
                        AddText(scmd3, Form1denglu.Current.bei3name);
                        AddText(scmd3, Form1denglu.Current.bei4name);
                        AddText(scmd3, Form1denglu.Current.bei5name);
                        AddText(scmd3, Form1denglu.Current.bei6name);
                        AddText(scmd3, Form1denglu.Current.bei7name);
                        AddText(scmd3, Form1denglu.Current.danjianame);
                        AddText(scmd3, Form1denglu.Current.jinename);
                        AddText(scmd3, Form1denglu.Current.maozhongsibangname);
                        AddText(scmd3, Form1denglu.Current.pizhongsibangname);
                        AddText(scmd3, Form1denglu.Current.maozhongname);
                        AddText(scmd3, Form1denglu.Current.pizhongname);
                        AddText(scmd3, Form1denglu.Current.jingzhongname);
                        AddText(scmd3, Form1denglu.Current.shizhongname);
                        AddText(scmd3, Form1denglu.Current.kou1name);
                        AddText(scmd3, Form1denglu.Current.kou2name);
                        AddText(scmd3, Form1denglu.Current.kou3name);
                        scmd3.ExecuteNonQuery();
                        scon1.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        scon1.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // 释放资源
                    scon.Close();
                    scon1.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds each value as a string and turns null into an empty string, so every placeholder
        /// gets a value.
        /// </summary>
        private static void AddText(OleDbCommand cmd, string value)
        {
            cmd.Parameters.AddWithValue("?", value ?? "");
        }

        /// <summary>
        /// Fills emp through bdtianchong before the preview, then records the selected liushuihao
        /// in dangqianliushui. bdtianchong never throws, so the preview runs even if the emp update
        /// failed. A missing current cell throws here and shows the not-selected message.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInfo.Rows.Count!=0)
                {
                    bdtianchong();
                    Form1denglu.Current.dangqianliushui = dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString();
                    // The default path passes morenbangdan along with the key; otherwise only the
                    // key and "0" are passed.
                    if (bangdangeshi.Equals("不使用自定义磅单"))//此处使用系统缺省的磅单打印段            
                    {
                        yulan.yulan1("yulan", Form1denglu.Current.morenbangdan, dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString(), "0");
                    }
                    else
                    {
                        yulan.yulan2(dgvInfo[0, dgvInfo.CurrentCell.RowIndex].Value.ToString(), "0");
                    }
                }
            }
            catch
            {
                MessageBox.Show("没有选中！");
            }            
        }

        /// <summary>
        /// If the icon file is missing, the exception is ignored and the resource icon stays.
        /// Records load here rather than in the constructor, so the grid exists and the form is
        /// being shown.
        /// </summary>
        private void GrossWeightRecordForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(Application.StartupPath + "\\ico\\apple.ico");
            }
            catch
            {
            }
            this.Text = Form1denglu.Current.maozhongname.Replace(":", "") + "记录";
            LoadRecords();
            // The extra title text is added only when maopi is non-empty and not "mz".
            if (maopi.Trim().Length>0)
            {
                if (maopi == "mz")
                {
                    return;
                }
                this.Text=this.Text+"待磅" + Form1denglu.Current.maozhongname.Replace(":", "") + "数据  可双击选中 进行二次过磅除皮！避免重复输入车号！";
            }
       
        }

        /// <summary>
        /// Paging matches item Text. Each move recomputes nCurrent from the page number so the
        /// slice starts correctly: from page 3, "上一页" gives page 2 and nCurrent = 15 × 1 = 15.
        /// </summary>
        private void bdnInfo_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Text == "关闭")
                {
                    this.Close();
                }
                else if (e.ClickedItem.Text == "上一页")
                {
                    pageCurrent--;
                    // Stepping back past page 1 restores page 1 and returns without reloading.
                    if (pageCurrent <= 0)
                    {
                        pageCurrent = 1;
                        MessageBox.Show("已经是第一页，请点击“下一页”查看！");
                        return;
                    }
                    nCurrent = pageSize * (pageCurrent - 1);     // 当逻辑行按上一页时回退一页的数据量
                    LoadData();
                }
                else if (e.ClickedItem.Text == "下一页")
                {
                    //如果已经是最后一页，点击下一页弹出提示！
                    pageCurrent++;
                    // With an empty table pageCount is 0, so this clamps pageCurrent to 0. A later
                    // "上一页" steps it below 1 and resets it to 1.
                    if (pageCurrent > pageCount)
                    {
                        pageCurrent = pageCount;
                        MessageBox.Show("已经是最后一页，请点击“上一页”查看！");
                        return;
                    }
                    nCurrent = pageSize * (pageCurrent - 1);     // 当逻辑行按下一页下翻一页的数据量
                    LoadData();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set by a double-click and returned through the ref overload. It stays null if nothing
        /// was chosen.
        /// </summary>
        private string selectText;

        /// <summary>
        /// Shows the dialog modally, then copies selectText out whatever the dialog result, so
        /// callers should check for OK.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, ref string param)
        {
            DialogResult dr = this.ShowDialog(owner);
            param = selectText;
            return dr;
        }

        /// <summary>
        /// Selection is disabled when maopi is "mz". Otherwise column 0 of the current row is
        /// taken, and setting DialogResult closes the modal dialog.
        /// </summary>
        private void dgvInfo_DoubleClick(object sender, EventArgs e)
        {
            if (maopi.Equals("mz"))
            {
                return;
            }
            try
            {
                dgvInfo.CurrentCell = dgvInfo[0, dgvInfo.CurrentCell.RowIndex];
                selectText = dgvInfo.CurrentCell.Value.ToString().Trim();
                this.DialogResult = DialogResult.OK;
            }
            catch
            {
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets paging to page 1 and loads it. The page count is rounded up: 32 rows gives 32 /
        /// 15 = 2 with remainder 2, so 3 pages.
        /// </summary>
        private void InitDataSet()
        {
            pageSize = 15;           // 每页显示的记录数
            nMax = dtInfo.Rows.Count; // 获得数据源记录总数
            pageCount = nMax / pageSize; // 获得一共有多少页
            if ((nMax % pageSize) > 0)
            {
                pageCount++;
            }
            pageCurrent = 1;         // 初始化当前为第一页
            nCurrent = 0;

            LoadData();
        }

        /// <summary>
        /// Copies rows from nCurrent up to but not including iEnd into a fresh table and binds it.
        /// On page 3 of 32 rows, nCurrent is 30 and iEnd is nMax = 32.
        /// </summary>
        private void LoadData()
        {
            int iStart = 0;
            int iEnd = 0;

            // Clone copies only the schema, so an empty result still produces all 23 grid columns
            // for LoadRecords to format.
            DataTable dtTemp = dtInfo.Clone(); // 克隆结构

            // When pageCount is 0, page 1 counts as the last page and iEnd = 0, so no rows are
            // copied.
            if (pageCurrent >= pageCount)
            {
                iEnd = nMax;
            }
            else
            {
                iEnd =pageSize * pageCurrent;
            }

            iStart = nCurrent;
            lblPageCount.Text = pageCount.ToString();
            txtCurrentPage.Text = Convert.ToString(pageCurrent);

            for (int i = iStart; i < iEnd; i++)
            { 
                dtTemp.ImportRow(dtInfo.Rows[i]);
                // After the loop nCurrent points at the start of the next page.
                nCurrent++;
            }

            // The navigator and grid are rebound to the new page table, so the navigator's
            // position and count cover only the current page.
            bdsInfo.DataSource = dtTemp;

            bdnInfo.BindingSource = bdsInfo;
            dgvInfo.DataSource = bdsInfo;        
        }

    }
}
