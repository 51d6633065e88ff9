namespace CardReader
{
    partial class Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.IDpictureBox = new System.Windows.Forms.PictureBox();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.Name_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.NationOrCountry_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.Sex_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.BornDate_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.Address_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.IDCardNum_Txt = new MetroFramework.Controls.MetroTextBox();
            this.Issue_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.PassNum_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.VisaTimes_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.EnName_Txt = new MetroFramework.Controls.MetroTextBox();
            this.CnName_Txt = new MetroFramework.Controls.MetroTextBox();
            this.CardType_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroPanel = new MetroFramework.Controls.MetroPanel();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.metroToggle = new MetroFramework.Controls.MetroToggle();
            this.ExpiredDate_Txt = new MetroFramework.Controls.MetroTextBox();
            this.metroTile3 = new MetroFramework.Controls.MetroTile();
            this.Sn_Lab = new MetroFramework.Controls.MetroLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.messageLab = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.IDpictureBox)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.metroPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IDpictureBox
            // 
            this.IDpictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IDpictureBox.Location = new System.Drawing.Point(0, 0);
            this.IDpictureBox.Name = "IDpictureBox";
            this.IDpictureBox.Size = new System.Drawing.Size(96, 120);
            this.IDpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IDpictureBox.TabIndex = 44;
            this.IDpictureBox.TabStop = false;
            // 
            // metroTile1
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(0, 63);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(625, 2);
            this.metroTile1.TabIndex = 47;
            this.metroTile1.Text = "metroTile1";
            this.metroTile1.UseSelectable = true;
            // 
            // Name_Txt
            // 
            // 
            // 
            // 
            this.Name_Txt.CustomButton.Image = null;
            this.Name_Txt.CustomButton.Location = new System.Drawing.Point(130, 1);
            this.Name_Txt.CustomButton.Name = "";
            this.Name_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Name_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Name_Txt.CustomButton.TabIndex = 1;
            this.Name_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Name_Txt.CustomButton.UseSelectable = true;
            this.Name_Txt.CustomButton.Visible = false;
            this.Name_Txt.Enabled = false;
            this.Name_Txt.Lines = new string[0];
            this.Name_Txt.Location = new System.Drawing.Point(65, 13);
            this.Name_Txt.MaxLength = 32767;
            this.Name_Txt.Name = "Name_Txt";
            this.Name_Txt.PasswordChar = '\0';
            this.Name_Txt.ReadOnly = true;
            this.Name_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Name_Txt.SelectedText = "";
            this.Name_Txt.SelectionLength = 0;
            this.Name_Txt.SelectionStart = 0;
            this.Name_Txt.ShortcutsEnabled = true;
            this.Name_Txt.Size = new System.Drawing.Size(152, 23);
            this.Name_Txt.TabIndex = 48;
            this.Name_Txt.UseSelectable = true;
            this.Name_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.Name_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(12, 13);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(51, 19);
            this.metroLabel2.TabIndex = 50;
            this.metroLabel2.Text = "姓　名";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(222, 15);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(37, 19);
            this.metroLabel1.TabIndex = 51;
            this.metroLabel1.Text = "民族";
            // 
            // NationOrCountry_Txt
            // 
            // 
            // 
            // 
            this.NationOrCountry_Txt.CustomButton.Image = null;
            this.NationOrCountry_Txt.CustomButton.Location = new System.Drawing.Point(78, 1);
            this.NationOrCountry_Txt.CustomButton.Name = "";
            this.NationOrCountry_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.NationOrCountry_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.NationOrCountry_Txt.CustomButton.TabIndex = 1;
            this.NationOrCountry_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.NationOrCountry_Txt.CustomButton.UseSelectable = true;
            this.NationOrCountry_Txt.CustomButton.Visible = false;
            this.NationOrCountry_Txt.Enabled = false;
            this.NationOrCountry_Txt.Lines = new string[0];
            this.NationOrCountry_Txt.Location = new System.Drawing.Point(262, 13);
            this.NationOrCountry_Txt.MaxLength = 32767;
            this.NationOrCountry_Txt.Name = "NationOrCountry_Txt";
            this.NationOrCountry_Txt.PasswordChar = '\0';
            this.NationOrCountry_Txt.ReadOnly = true;
            this.NationOrCountry_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.NationOrCountry_Txt.SelectedText = "";
            this.NationOrCountry_Txt.SelectionLength = 0;
            this.NationOrCountry_Txt.SelectionStart = 0;
            this.NationOrCountry_Txt.ShortcutsEnabled = true;
            this.NationOrCountry_Txt.Size = new System.Drawing.Size(100, 23);
            this.NationOrCountry_Txt.TabIndex = 52;
            this.NationOrCountry_Txt.UseSelectable = true;
            this.NationOrCountry_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.NationOrCountry_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(365, 15);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(37, 19);
            this.metroLabel3.TabIndex = 53;
            this.metroLabel3.Text = "性别";
            // 
            // Sex_Txt
            // 
            // 
            // 
            // 
            this.Sex_Txt.CustomButton.Image = null;
            this.Sex_Txt.CustomButton.Location = new System.Drawing.Point(78, 1);
            this.Sex_Txt.CustomButton.Name = "";
            this.Sex_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Sex_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Sex_Txt.CustomButton.TabIndex = 1;
            this.Sex_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Sex_Txt.CustomButton.UseSelectable = true;
            this.Sex_Txt.CustomButton.Visible = false;
            this.Sex_Txt.Enabled = false;
            this.Sex_Txt.Lines = new string[0];
            this.Sex_Txt.Location = new System.Drawing.Point(404, 13);
            this.Sex_Txt.MaxLength = 32767;
            this.Sex_Txt.Name = "Sex_Txt";
            this.Sex_Txt.PasswordChar = '\0';
            this.Sex_Txt.ReadOnly = true;
            this.Sex_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Sex_Txt.SelectedText = "";
            this.Sex_Txt.SelectionLength = 0;
            this.Sex_Txt.SelectionStart = 0;
            this.Sex_Txt.ShortcutsEnabled = true;
            this.Sex_Txt.Size = new System.Drawing.Size(100, 23);
            this.Sex_Txt.TabIndex = 54;
            this.Sex_Txt.UseSelectable = true;
            this.Sex_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.Sex_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(12, 42);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(51, 19);
            this.metroLabel4.TabIndex = 55;
            this.metroLabel4.Text = "出　生";
            // 
            // BornDate_Txt
            // 
            // 
            // 
            // 
            this.BornDate_Txt.CustomButton.Image = null;
            this.BornDate_Txt.CustomButton.Location = new System.Drawing.Point(130, 1);
            this.BornDate_Txt.CustomButton.Name = "";
            this.BornDate_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.BornDate_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.BornDate_Txt.CustomButton.TabIndex = 1;
            this.BornDate_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.BornDate_Txt.CustomButton.UseSelectable = true;
            this.BornDate_Txt.CustomButton.Visible = false;
            this.BornDate_Txt.Enabled = false;
            this.BornDate_Txt.Lines = new string[0];
            this.BornDate_Txt.Location = new System.Drawing.Point(65, 42);
            this.BornDate_Txt.MaxLength = 32767;
            this.BornDate_Txt.Name = "BornDate_Txt";
            this.BornDate_Txt.PasswordChar = '\0';
            this.BornDate_Txt.ReadOnly = true;
            this.BornDate_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.BornDate_Txt.SelectedText = "";
            this.BornDate_Txt.SelectionLength = 0;
            this.BornDate_Txt.SelectionStart = 0;
            this.BornDate_Txt.ShortcutsEnabled = true;
            this.BornDate_Txt.Size = new System.Drawing.Size(152, 23);
            this.BornDate_Txt.TabIndex = 56;
            this.BornDate_Txt.UseSelectable = true;
            this.BornDate_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.BornDate_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(12, 100);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(51, 19);
            this.metroLabel5.TabIndex = 57;
            this.metroLabel5.Text = "地　址";
            // 
            // Address_Txt
            // 
            // 
            // 
            // 
            this.Address_Txt.CustomButton.Image = null;
            this.Address_Txt.CustomButton.Location = new System.Drawing.Point(417, 1);
            this.Address_Txt.CustomButton.Name = "";
            this.Address_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Address_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Address_Txt.CustomButton.TabIndex = 1;
            this.Address_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Address_Txt.CustomButton.UseSelectable = true;
            this.Address_Txt.CustomButton.Visible = false;
            this.Address_Txt.Enabled = false;
            this.Address_Txt.Lines = new string[0];
            this.Address_Txt.Location = new System.Drawing.Point(65, 100);
            this.Address_Txt.MaxLength = 32767;
            this.Address_Txt.Name = "Address_Txt";
            this.Address_Txt.PasswordChar = '\0';
            this.Address_Txt.ReadOnly = true;
            this.Address_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Address_Txt.SelectedText = "";
            this.Address_Txt.SelectionLength = 0;
            this.Address_Txt.SelectionStart = 0;
            this.Address_Txt.ShortcutsEnabled = true;
            this.Address_Txt.Size = new System.Drawing.Size(439, 23);
            this.Address_Txt.TabIndex = 58;
            this.Address_Txt.UseSelectable = true;
            this.Address_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.Address_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(12, 71);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(51, 19);
            this.metroLabel6.TabIndex = 59;
            this.metroLabel6.Text = "号　码";
            // 
            // IDCardNum_Txt
            // 
            // 
            // 
            // 
            this.IDCardNum_Txt.CustomButton.Image = null;
            this.IDCardNum_Txt.CustomButton.Location = new System.Drawing.Point(417, 1);
            this.IDCardNum_Txt.CustomButton.Name = "";
            this.IDCardNum_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.IDCardNum_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.IDCardNum_Txt.CustomButton.TabIndex = 1;
            this.IDCardNum_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.IDCardNum_Txt.CustomButton.UseSelectable = true;
            this.IDCardNum_Txt.CustomButton.Visible = false;
            this.IDCardNum_Txt.Enabled = false;
            this.IDCardNum_Txt.Lines = new string[0];
            this.IDCardNum_Txt.Location = new System.Drawing.Point(65, 71);
            this.IDCardNum_Txt.MaxLength = 32767;
            this.IDCardNum_Txt.Name = "IDCardNum_Txt";
            this.IDCardNum_Txt.PasswordChar = '\0';
            this.IDCardNum_Txt.ReadOnly = true;
            this.IDCardNum_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.IDCardNum_Txt.SelectedText = "";
            this.IDCardNum_Txt.SelectionLength = 0;
            this.IDCardNum_Txt.SelectionStart = 0;
            this.IDCardNum_Txt.ShortcutsEnabled = true;
            this.IDCardNum_Txt.Size = new System.Drawing.Size(439, 23);
            this.IDCardNum_Txt.TabIndex = 60;
            this.IDCardNum_Txt.UseSelectable = true;
            this.IDCardNum_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.IDCardNum_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // Issue_Txt
            // 
            // 
            // 
            // 
            this.Issue_Txt.CustomButton.Image = null;
            this.Issue_Txt.CustomButton.Location = new System.Drawing.Point(220, 1);
            this.Issue_Txt.CustomButton.Name = "";
            this.Issue_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Issue_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Issue_Txt.CustomButton.TabIndex = 1;
            this.Issue_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Issue_Txt.CustomButton.UseSelectable = true;
            this.Issue_Txt.CustomButton.Visible = false;
            this.Issue_Txt.Enabled = false;
            this.Issue_Txt.Lines = new string[0];
            this.Issue_Txt.Location = new System.Drawing.Point(262, 42);
            this.Issue_Txt.MaxLength = 32767;
            this.Issue_Txt.Name = "Issue_Txt";
            this.Issue_Txt.PasswordChar = '\0';
            this.Issue_Txt.ReadOnly = true;
            this.Issue_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Issue_Txt.SelectedText = "";
            this.Issue_Txt.SelectionLength = 0;
            this.Issue_Txt.SelectionStart = 0;
            this.Issue_Txt.ShortcutsEnabled = true;
            this.Issue_Txt.Size = new System.Drawing.Size(242, 23);
            this.Issue_Txt.TabIndex = 61;
            this.Issue_Txt.UseSelectable = true;
            this.Issue_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.Issue_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(222, 44);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(37, 19);
            this.metroLabel7.TabIndex = 62;
            this.metroLabel7.Text = "机关";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(12, 189);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(51, 19);
            this.metroLabel8.TabIndex = 63;
            this.metroLabel8.Text = "有效期";
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroPanel1.Controls.Add(this.IDpictureBox);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(514, 13);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(100, 124);
            this.metroPanel1.TabIndex = 66;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(225, 131);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(65, 19);
            this.metroLabel9.TabIndex = 67;
            this.metroLabel9.Text = "通行证号";
            // 
            // PassNum_Txt
            // 
            // 
            // 
            // 
            this.PassNum_Txt.CustomButton.Image = null;
            this.PassNum_Txt.CustomButton.Location = new System.Drawing.Point(190, 1);
            this.PassNum_Txt.CustomButton.Name = "";
            this.PassNum_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.PassNum_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.PassNum_Txt.CustomButton.TabIndex = 1;
            this.PassNum_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.PassNum_Txt.CustomButton.UseSelectable = true;
            this.PassNum_Txt.CustomButton.Visible = false;
            this.PassNum_Txt.Enabled = false;
            this.PassNum_Txt.Lines = new string[0];
            this.PassNum_Txt.Location = new System.Drawing.Point(292, 129);
            this.PassNum_Txt.MaxLength = 32767;
            this.PassNum_Txt.Name = "PassNum_Txt";
            this.PassNum_Txt.PasswordChar = '\0';
            this.PassNum_Txt.ReadOnly = true;
            this.PassNum_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PassNum_Txt.SelectedText = "";
            this.PassNum_Txt.SelectionLength = 0;
            this.PassNum_Txt.SelectionStart = 0;
            this.PassNum_Txt.ShortcutsEnabled = true;
            this.PassNum_Txt.Size = new System.Drawing.Size(212, 23);
            this.PassNum_Txt.TabIndex = 68;
            this.PassNum_Txt.UseSelectable = true;
            this.PassNum_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.PassNum_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(225, 160);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(65, 19);
            this.metroLabel10.TabIndex = 69;
            this.metroLabel10.Text = "签证次数";
            // 
            // VisaTimes_Txt
            // 
            // 
            // 
            // 
            this.VisaTimes_Txt.CustomButton.Image = null;
            this.VisaTimes_Txt.CustomButton.Location = new System.Drawing.Point(190, 1);
            this.VisaTimes_Txt.CustomButton.Name = "";
            this.VisaTimes_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.VisaTimes_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.VisaTimes_Txt.CustomButton.TabIndex = 1;
            this.VisaTimes_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.VisaTimes_Txt.CustomButton.UseSelectable = true;
            this.VisaTimes_Txt.CustomButton.Visible = false;
            this.VisaTimes_Txt.Enabled = false;
            this.VisaTimes_Txt.Lines = new string[0];
            this.VisaTimes_Txt.Location = new System.Drawing.Point(292, 158);
            this.VisaTimes_Txt.MaxLength = 32767;
            this.VisaTimes_Txt.Name = "VisaTimes_Txt";
            this.VisaTimes_Txt.PasswordChar = '\0';
            this.VisaTimes_Txt.ReadOnly = true;
            this.VisaTimes_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.VisaTimes_Txt.SelectedText = "";
            this.VisaTimes_Txt.SelectionLength = 0;
            this.VisaTimes_Txt.SelectionStart = 0;
            this.VisaTimes_Txt.ShortcutsEnabled = true;
            this.VisaTimes_Txt.Size = new System.Drawing.Size(212, 23);
            this.VisaTimes_Txt.TabIndex = 70;
            this.VisaTimes_Txt.UseSelectable = true;
            this.VisaTimes_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.VisaTimes_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(12, 131);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(51, 19);
            this.metroLabel11.TabIndex = 71;
            this.metroLabel11.Text = "英文名";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(12, 160);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(51, 19);
            this.metroLabel12.TabIndex = 71;
            this.metroLabel12.Text = "中文名";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(225, 189);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(65, 19);
            this.metroLabel13.TabIndex = 71;
            this.metroLabel13.Text = "证件类型";
            // 
            // EnName_Txt
            // 
            // 
            // 
            // 
            this.EnName_Txt.CustomButton.Image = null;
            this.EnName_Txt.CustomButton.Location = new System.Drawing.Point(134, 1);
            this.EnName_Txt.CustomButton.Name = "";
            this.EnName_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.EnName_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.EnName_Txt.CustomButton.TabIndex = 1;
            this.EnName_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.EnName_Txt.CustomButton.UseSelectable = true;
            this.EnName_Txt.CustomButton.Visible = false;
            this.EnName_Txt.Enabled = false;
            this.EnName_Txt.Lines = new string[0];
            this.EnName_Txt.Location = new System.Drawing.Point(65, 129);
            this.EnName_Txt.MaxLength = 32767;
            this.EnName_Txt.Name = "EnName_Txt";
            this.EnName_Txt.PasswordChar = '\0';
            this.EnName_Txt.ReadOnly = true;
            this.EnName_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.EnName_Txt.SelectedText = "";
            this.EnName_Txt.SelectionLength = 0;
            this.EnName_Txt.SelectionStart = 0;
            this.EnName_Txt.ShortcutsEnabled = true;
            this.EnName_Txt.Size = new System.Drawing.Size(156, 23);
            this.EnName_Txt.TabIndex = 70;
            this.EnName_Txt.UseSelectable = true;
            this.EnName_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.EnName_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CnName_Txt
            // 
            // 
            // 
            // 
            this.CnName_Txt.CustomButton.Image = null;
            this.CnName_Txt.CustomButton.Location = new System.Drawing.Point(134, 1);
            this.CnName_Txt.CustomButton.Name = "";
            this.CnName_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CnName_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CnName_Txt.CustomButton.TabIndex = 1;
            this.CnName_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CnName_Txt.CustomButton.UseSelectable = true;
            this.CnName_Txt.CustomButton.Visible = false;
            this.CnName_Txt.Enabled = false;
            this.CnName_Txt.Lines = new string[0];
            this.CnName_Txt.Location = new System.Drawing.Point(65, 158);
            this.CnName_Txt.MaxLength = 32767;
            this.CnName_Txt.Name = "CnName_Txt";
            this.CnName_Txt.PasswordChar = '\0';
            this.CnName_Txt.ReadOnly = true;
            this.CnName_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CnName_Txt.SelectedText = "";
            this.CnName_Txt.SelectionLength = 0;
            this.CnName_Txt.SelectionStart = 0;
            this.CnName_Txt.ShortcutsEnabled = true;
            this.CnName_Txt.Size = new System.Drawing.Size(156, 23);
            this.CnName_Txt.TabIndex = 70;
            this.CnName_Txt.UseSelectable = true;
            this.CnName_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.CnName_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CardType_Txt
            // 
            // 
            // 
            // 
            this.CardType_Txt.CustomButton.Image = null;
            this.CardType_Txt.CustomButton.Location = new System.Drawing.Point(190, 1);
            this.CardType_Txt.CustomButton.Name = "";
            this.CardType_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CardType_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CardType_Txt.CustomButton.TabIndex = 1;
            this.CardType_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CardType_Txt.CustomButton.UseSelectable = true;
            this.CardType_Txt.CustomButton.Visible = false;
            this.CardType_Txt.Enabled = false;
            this.CardType_Txt.Lines = new string[0];
            this.CardType_Txt.Location = new System.Drawing.Point(292, 187);
            this.CardType_Txt.MaxLength = 32767;
            this.CardType_Txt.Name = "CardType_Txt";
            this.CardType_Txt.PasswordChar = '\0';
            this.CardType_Txt.ReadOnly = true;
            this.CardType_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CardType_Txt.SelectedText = "";
            this.CardType_Txt.SelectionLength = 0;
            this.CardType_Txt.SelectionStart = 0;
            this.CardType_Txt.ShortcutsEnabled = true;
            this.CardType_Txt.Size = new System.Drawing.Size(212, 23);
            this.CardType_Txt.TabIndex = 70;
            this.CardType_Txt.UseSelectable = true;
            this.CardType_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.CardType_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroPanel
            // 
            this.metroPanel.Controls.Add(this.SaveBtn);
            this.metroPanel.Controls.Add(this.metroToggle);
            this.metroPanel.Controls.Add(this.ExpiredDate_Txt);
            this.metroPanel.Controls.Add(this.Name_Txt);
            this.metroPanel.Controls.Add(this.metroLabel2);
            this.metroPanel.Controls.Add(this.metroLabel1);
            this.metroPanel.Controls.Add(this.metroTile3);
            this.metroPanel.Controls.Add(this.NationOrCountry_Txt);
            this.metroPanel.Controls.Add(this.metroPanel1);
            this.metroPanel.Controls.Add(this.metroLabel13);
            this.metroPanel.Controls.Add(this.metroLabel3);
            this.metroPanel.Controls.Add(this.metroLabel12);
            this.metroPanel.Controls.Add(this.Sex_Txt);
            this.metroPanel.Controls.Add(this.metroLabel11);
            this.metroPanel.Controls.Add(this.metroLabel4);
            this.metroPanel.Controls.Add(this.CardType_Txt);
            this.metroPanel.Controls.Add(this.BornDate_Txt);
            this.metroPanel.Controls.Add(this.CnName_Txt);
            this.metroPanel.Controls.Add(this.metroLabel5);
            this.metroPanel.Controls.Add(this.EnName_Txt);
            this.metroPanel.Controls.Add(this.Address_Txt);
            this.metroPanel.Controls.Add(this.VisaTimes_Txt);
            this.metroPanel.Controls.Add(this.metroLabel6);
            this.metroPanel.Controls.Add(this.metroLabel10);
            this.metroPanel.Controls.Add(this.IDCardNum_Txt);
            this.metroPanel.Controls.Add(this.PassNum_Txt);
            this.metroPanel.Controls.Add(this.Issue_Txt);
            this.metroPanel.Controls.Add(this.metroLabel9);
            this.metroPanel.Controls.Add(this.metroLabel7);
            this.metroPanel.Controls.Add(this.metroLabel8);
            this.metroPanel.HorizontalScrollbarBarColor = true;
            this.metroPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel.HorizontalScrollbarSize = 10;
            this.metroPanel.Location = new System.Drawing.Point(0, 65);
            this.metroPanel.Name = "metroPanel";
            this.metroPanel.Size = new System.Drawing.Size(625, 219);
            this.metroPanel.TabIndex = 73;
            this.metroPanel.VerticalScrollbarBarColor = true;
            this.metroPanel.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel.VerticalScrollbarSize = 10;
            // 
            // SaveBtn
            // 
            this.SaveBtn.BackColor = System.Drawing.Color.SteelBlue;
            this.SaveBtn.Enabled = false;
            this.SaveBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveBtn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SaveBtn.ForeColor = System.Drawing.Color.White;
            this.SaveBtn.Location = new System.Drawing.Point(520, 169);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(90, 39);
            this.SaveBtn.TabIndex = 77;
            this.SaveBtn.Text = "一键读卡";
            this.SaveBtn.UseVisualStyleBackColor = false;
            this.SaveBtn.Click += new System.EventHandler(this.SendToSapBtn_Click);
            // 
            // metroToggle
            // 
            this.metroToggle.AutoSize = true;
            this.metroToggle.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToggle.Location = new System.Drawing.Point(522, 147);
            this.metroToggle.Name = "metroToggle";
            this.metroToggle.Size = new System.Drawing.Size(80, 16);
            this.metroToggle.Style = MetroFramework.MetroColorStyle.Orange;
            this.metroToggle.TabIndex = 75;
            this.metroToggle.Text = "Off";
            this.metroToggle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToggle.UseSelectable = true;
            this.metroToggle.CheckedChanged += new System.EventHandler(this.MetroToggle_CheckedChanged);
            // 
            // ExpiredDate_Txt
            // 
            // 
            // 
            // 
            this.ExpiredDate_Txt.CustomButton.Image = null;
            this.ExpiredDate_Txt.CustomButton.Location = new System.Drawing.Point(134, 1);
            this.ExpiredDate_Txt.CustomButton.Name = "";
            this.ExpiredDate_Txt.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.ExpiredDate_Txt.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.ExpiredDate_Txt.CustomButton.TabIndex = 1;
            this.ExpiredDate_Txt.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ExpiredDate_Txt.CustomButton.UseSelectable = true;
            this.ExpiredDate_Txt.CustomButton.Visible = false;
            this.ExpiredDate_Txt.Enabled = false;
            this.ExpiredDate_Txt.Lines = new string[0];
            this.ExpiredDate_Txt.Location = new System.Drawing.Point(65, 187);
            this.ExpiredDate_Txt.MaxLength = 32767;
            this.ExpiredDate_Txt.Name = "ExpiredDate_Txt";
            this.ExpiredDate_Txt.PasswordChar = '\0';
            this.ExpiredDate_Txt.ReadOnly = true;
            this.ExpiredDate_Txt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ExpiredDate_Txt.SelectedText = "";
            this.ExpiredDate_Txt.SelectionLength = 0;
            this.ExpiredDate_Txt.SelectionStart = 0;
            this.ExpiredDate_Txt.ShortcutsEnabled = true;
            this.ExpiredDate_Txt.Size = new System.Drawing.Size(156, 23);
            this.ExpiredDate_Txt.TabIndex = 72;
            this.ExpiredDate_Txt.UseSelectable = true;
            this.ExpiredDate_Txt.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.ExpiredDate_Txt.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTile3
            // 
            this.metroTile3.ActiveControl = null;
            this.metroTile3.Location = new System.Drawing.Point(0, 216);
            this.metroTile3.Name = "metroTile3";
            this.metroTile3.Size = new System.Drawing.Size(625, 2);
            this.metroTile3.TabIndex = 47;
            this.metroTile3.Text = "metroTile1";
            this.metroTile3.UseSelectable = true;
            // 
            // Sn_Lab
            // 
            this.Sn_Lab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Sn_Lab.AutoSize = true;
            this.Sn_Lab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sn_Lab.FontSize = MetroFramework.MetroLabelSize.Small;
            this.Sn_Lab.Location = new System.Drawing.Point(413, 47);
            this.Sn_Lab.Name = "Sn_Lab";
            this.Sn_Lab.Size = new System.Drawing.Size(0, 0);
            this.Sn_Lab.TabIndex = 74;
            this.Sn_Lab.WrapToLine = true;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(588, 291);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 12);
            this.linkLabel1.TabIndex = 76;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Ping";
            this.linkLabel1.Click += new System.EventHandler(this.TestSapConnectionClick);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(521, 291);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(53, 12);
            this.linkLabel2.TabIndex = 79;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "读卡测试";
            this.linkLabel2.Click += new System.EventHandler(this.ReadCard_Click);
            // 
            // messageLab
            // 
            this.messageLab.AutoSize = true;
            this.messageLab.Location = new System.Drawing.Point(10, 291);
            this.messageLab.Name = "messageLab";
            this.messageLab.Size = new System.Drawing.Size(0, 12);
            this.messageLab.TabIndex = 80;
            // 
            // Main
            // 
            this.AcceptButton = this.SaveBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(625, 311);
            this.Controls.Add(this.messageLab);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Sn_Lab);
            this.Controls.Add(this.metroPanel);
            this.Controls.Add(this.metroTile1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            this.Text = "远景制药身份证识别";
            this.TransparencyKey = System.Drawing.Color.Empty;
            ((System.ComponentModel.ISupportInitialize)(this.IDpictureBox)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroPanel.ResumeLayout(false);
            this.metroPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox IDpictureBox;
        private MetroFramework.Controls.MetroTextBox Name_Txt;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox NationOrCountry_Txt;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox Sex_Txt;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox BornDate_Txt;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox Address_Txt;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox IDCardNum_Txt;
        private MetroFramework.Controls.MetroTextBox Issue_Txt;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox PassNum_Txt;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox VisaTimes_Txt;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox EnName_Txt;
        private MetroFramework.Controls.MetroTextBox CnName_Txt;
        private MetroFramework.Controls.MetroTextBox CardType_Txt;
        private MetroFramework.Controls.MetroPanel metroPanel;
        private MetroFramework.Controls.MetroTextBox ExpiredDate_Txt;
        private MetroFramework.Controls.MetroLabel Sn_Lab;
        private MetroFramework.Controls.MetroTile metroTile3;
        private MetroFramework.Controls.MetroToggle metroToggle;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label messageLab;
    }
}
