namespace SyvaNex.Gui.UserControls
{
    partial class BottleDPanel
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BottleDPanel));
            this.m_IOHH_Label = new System.Windows.Forms.Label();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_LiquidColor_Label = new System.Windows.Forms.Label();
            this.m_IOH_Label = new System.Windows.Forms.Label();
            this.m_BottleColor_Label = new System.Windows.Forms.Label();
            this.m_MouthColor_Label = new System.Windows.Forms.Label();
            this.m_Direction_Label = new System.Windows.Forms.Label();
            this.m_BottleNO_Label = new System.Windows.Forms.Label();
            this.m_BottleTitle_Label = new System.Windows.Forms.Label();
            this.m_IOL_Label = new System.Windows.Forms.Label();
            this.m_IOLL_Label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_LL_ucChkBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox();
            this.m_L_ucChkBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox();
            this.m_H_ucChkBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox();
            this.m_HH_ucChkBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox();
            this.m_BottleTitle_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_BottleNO_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_Direction_ucCombox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCombox();
            this.m_MouthColor_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_MouthColor_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_BottleColor_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_BottleColor_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_LiquidColor_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_LiquidColor_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_IOLL_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_IOL_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_IOH_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.m_IOHH_ucTxtBox = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx();
            this.SuspendLayout();
            // 
            // m_IOHH_Label
            // 
            this.m_IOHH_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_IOHH_Label.Location = new System.Drawing.Point(4, 19);
            this.m_IOHH_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_IOHH_Label.Name = "m_IOHH_Label";
            this.m_IOHH_Label.Size = new System.Drawing.Size(48, 20);
            this.m_IOHH_Label.TabIndex = 2;
            this.m_IOHH_Label.Text = "IO HH:";
            this.m_IOHH_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_LiquidColor_Label
            // 
            this.m_LiquidColor_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_LiquidColor_Label.Location = new System.Drawing.Point(3, 268);
            this.m_LiquidColor_Label.Name = "m_LiquidColor_Label";
            this.m_LiquidColor_Label.Size = new System.Drawing.Size(91, 25);
            this.m_LiquidColor_Label.TabIndex = 74;
            this.m_LiquidColor_Label.Text = "Liquid Color:";
            this.m_LiquidColor_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_IOH_Label
            // 
            this.m_IOH_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_IOH_Label.Location = new System.Drawing.Point(4, 53);
            this.m_IOH_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_IOH_Label.Name = "m_IOH_Label";
            this.m_IOH_Label.Size = new System.Drawing.Size(48, 20);
            this.m_IOH_Label.TabIndex = 2;
            this.m_IOH_Label.Text = "IO H:";
            this.m_IOH_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_BottleColor_Label
            // 
            this.m_BottleColor_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_BottleColor_Label.Location = new System.Drawing.Point(3, 300);
            this.m_BottleColor_Label.Name = "m_BottleColor_Label";
            this.m_BottleColor_Label.Size = new System.Drawing.Size(91, 25);
            this.m_BottleColor_Label.TabIndex = 74;
            this.m_BottleColor_Label.Text = "Bottle Color:";
            this.m_BottleColor_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_MouthColor_Label
            // 
            this.m_MouthColor_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_MouthColor_Label.Location = new System.Drawing.Point(3, 332);
            this.m_MouthColor_Label.Name = "m_MouthColor_Label";
            this.m_MouthColor_Label.Size = new System.Drawing.Size(91, 25);
            this.m_MouthColor_Label.TabIndex = 74;
            this.m_MouthColor_Label.Text = "Mouth Color:";
            this.m_MouthColor_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // m_Direction_Label
            // 
            this.m_Direction_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_Direction_Label.Location = new System.Drawing.Point(9, 160);
            this.m_Direction_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_Direction_Label.Name = "m_Direction_Label";
            this.m_Direction_Label.Size = new System.Drawing.Size(130, 20);
            this.m_Direction_Label.TabIndex = 78;
            this.m_Direction_Label.Text = "Direction:";
            this.m_Direction_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_BottleNO_Label
            // 
            this.m_BottleNO_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_BottleNO_Label.Location = new System.Drawing.Point(9, 213);
            this.m_BottleNO_Label.Name = "m_BottleNO_Label";
            this.m_BottleNO_Label.Size = new System.Drawing.Size(129, 20);
            this.m_BottleNO_Label.TabIndex = 79;
            this.m_BottleNO_Label.Text = "BottleNO:";
            this.m_BottleNO_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_BottleTitle_Label
            // 
            this.m_BottleTitle_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_BottleTitle_Label.Location = new System.Drawing.Point(134, 213);
            this.m_BottleTitle_Label.Name = "m_BottleTitle_Label";
            this.m_BottleTitle_Label.Size = new System.Drawing.Size(97, 20);
            this.m_BottleTitle_Label.TabIndex = 79;
            this.m_BottleTitle_Label.Text = "BottleTitle:";
            this.m_BottleTitle_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_IOL_Label
            // 
            this.m_IOL_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_IOL_Label.Location = new System.Drawing.Point(4, 87);
            this.m_IOL_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_IOL_Label.Name = "m_IOL_Label";
            this.m_IOL_Label.Size = new System.Drawing.Size(48, 20);
            this.m_IOL_Label.TabIndex = 2;
            this.m_IOL_Label.Text = "IO L:";
            this.m_IOL_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_IOLL_Label
            // 
            this.m_IOLL_Label.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_IOLL_Label.Location = new System.Drawing.Point(4, 121);
            this.m_IOLL_Label.Margin = new System.Windows.Forms.Padding(0);
            this.m_IOLL_Label.Name = "m_IOLL_Label";
            this.m_IOLL_Label.Size = new System.Drawing.Size(48, 20);
            this.m_IOLL_Label.TabIndex = 2;
            this.m_IOLL_Label.Text = "IO LL:";
            this.m_IOLL_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.Location = new System.Drawing.Point(7, 373);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "未选(0无液 , 1有液) ; 选中(0有液 , 1无液)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_LL_ucChkBox
            // 
            this.m_LL_ucChkBox.BackColor = System.Drawing.Color.Transparent;
            this.m_LL_ucChkBox.Checked = false;
            this.m_LL_ucChkBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_LL_ucChkBox.ImageDisableChecked = null;
            this.m_LL_ucChkBox.ImageDisableUncheck = null;
            this.m_LL_ucChkBox.ImageEnableChecked = null;
            this.m_LL_ucChkBox.ImageEnableUncheck = null;
            this.m_LL_ucChkBox.Location = new System.Drawing.Point(169, 396);
            this.m_LL_ucChkBox.Name = "m_LL_ucChkBox";
            this.m_LL_ucChkBox.Padding = new System.Windows.Forms.Padding(1);
            this.m_LL_ucChkBox.Size = new System.Drawing.Size(50, 20);
            this.m_LL_ucChkBox.TabIndex = 81;
            this.m_LL_ucChkBox.TextValue = "LL";
            // 
            // m_L_ucChkBox
            // 
            this.m_L_ucChkBox.BackColor = System.Drawing.Color.Transparent;
            this.m_L_ucChkBox.Checked = false;
            this.m_L_ucChkBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_L_ucChkBox.ImageDisableChecked = null;
            this.m_L_ucChkBox.ImageDisableUncheck = null;
            this.m_L_ucChkBox.ImageEnableChecked = null;
            this.m_L_ucChkBox.ImageEnableUncheck = null;
            this.m_L_ucChkBox.Location = new System.Drawing.Point(124, 396);
            this.m_L_ucChkBox.Name = "m_L_ucChkBox";
            this.m_L_ucChkBox.Padding = new System.Windows.Forms.Padding(1);
            this.m_L_ucChkBox.Size = new System.Drawing.Size(39, 20);
            this.m_L_ucChkBox.TabIndex = 81;
            this.m_L_ucChkBox.TextValue = "L";
            // 
            // m_H_ucChkBox
            // 
            this.m_H_ucChkBox.BackColor = System.Drawing.Color.Transparent;
            this.m_H_ucChkBox.Checked = false;
            this.m_H_ucChkBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_H_ucChkBox.ImageDisableChecked = null;
            this.m_H_ucChkBox.ImageDisableUncheck = null;
            this.m_H_ucChkBox.ImageEnableChecked = null;
            this.m_H_ucChkBox.ImageEnableUncheck = null;
            this.m_H_ucChkBox.Location = new System.Drawing.Point(74, 396);
            this.m_H_ucChkBox.Name = "m_H_ucChkBox";
            this.m_H_ucChkBox.Padding = new System.Windows.Forms.Padding(1);
            this.m_H_ucChkBox.Size = new System.Drawing.Size(40, 20);
            this.m_H_ucChkBox.TabIndex = 81;
            this.m_H_ucChkBox.TextValue = "H";
            // 
            // m_HH_ucChkBox
            // 
            this.m_HH_ucChkBox.BackColor = System.Drawing.Color.Transparent;
            this.m_HH_ucChkBox.Checked = false;
            this.m_HH_ucChkBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_HH_ucChkBox.ImageDisableChecked = null;
            this.m_HH_ucChkBox.ImageDisableUncheck = null;
            this.m_HH_ucChkBox.ImageEnableChecked = null;
            this.m_HH_ucChkBox.ImageEnableUncheck = null;
            this.m_HH_ucChkBox.Location = new System.Drawing.Point(14, 396);
            this.m_HH_ucChkBox.Name = "m_HH_ucChkBox";
            this.m_HH_ucChkBox.Padding = new System.Windows.Forms.Padding(1);
            this.m_HH_ucChkBox.Size = new System.Drawing.Size(54, 20);
            this.m_HH_ucChkBox.TabIndex = 81;
            this.m_HH_ucChkBox.TextValue = "HH";
            // 
            // m_BottleTitle_ucTxtBox
            // 
            this.m_BottleTitle_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_BottleTitle_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_BottleTitle_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleTitle_ucTxtBox.ClearBtnImage")));
            this.m_BottleTitle_ucTxtBox.ConerRadius = 5;
            this.m_BottleTitle_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_BottleTitle_ucTxtBox.DecLength = 2;
            this.m_BottleTitle_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_BottleTitle_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_BottleTitle_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleTitle_ucTxtBox.InputText = "";
            this.m_BottleTitle_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_BottleTitle_ucTxtBox.IsFocusColor = true;
            this.m_BottleTitle_ucTxtBox.IsRadius = true;
            this.m_BottleTitle_ucTxtBox.IsShowClearBtn = false;
            this.m_BottleTitle_ucTxtBox.IsShowKeyboard = false;
            this.m_BottleTitle_ucTxtBox.IsShowRect = true;
            this.m_BottleTitle_ucTxtBox.IsShowSearchBtn = false;
            this.m_BottleTitle_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.m_BottleTitle_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleTitle_ucTxtBox.KeybordBtnImage")));
            this.m_BottleTitle_ucTxtBox.Location = new System.Drawing.Point(122, 235);
            this.m_BottleTitle_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleTitle_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_BottleTitle_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_BottleTitle_ucTxtBox.Multiline = false;
            this.m_BottleTitle_ucTxtBox.Name = "m_BottleTitle_ucTxtBox";
            this.m_BottleTitle_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_BottleTitle_ucTxtBox.PasswordChar = '\0';
            this.m_BottleTitle_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_BottleTitle_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleTitle_ucTxtBox.PromptText = "";
            this.m_BottleTitle_ucTxtBox.ReadOnly = false;
            this.m_BottleTitle_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_BottleTitle_ucTxtBox.RectWidth = 1;
            this.m_BottleTitle_ucTxtBox.RegexPattern = "";
            this.m_BottleTitle_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleTitle_ucTxtBox.SearchBtnImage")));
            this.m_BottleTitle_ucTxtBox.Size = new System.Drawing.Size(109, 28);
            this.m_BottleTitle_ucTxtBox.TabIndex = 80;
            this.m_BottleTitle_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_BottleTitle_ucTxtBox_txtInputTextChanged);
            // 
            // m_BottleNO_ucTxtBox
            // 
            this.m_BottleNO_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_BottleNO_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleNO_ucTxtBox.ClearBtnImage")));
            this.m_BottleNO_ucTxtBox.ConerRadius = 5;
            this.m_BottleNO_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_BottleNO_ucTxtBox.DecLength = 2;
            this.m_BottleNO_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_BottleNO_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_BottleNO_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleNO_ucTxtBox.InputText = "";
            this.m_BottleNO_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_BottleNO_ucTxtBox.IsFocusColor = true;
            this.m_BottleNO_ucTxtBox.IsRadius = true;
            this.m_BottleNO_ucTxtBox.IsShowClearBtn = false;
            this.m_BottleNO_ucTxtBox.IsShowKeyboard = false;
            this.m_BottleNO_ucTxtBox.IsShowRect = true;
            this.m_BottleNO_ucTxtBox.IsShowSearchBtn = false;
            this.m_BottleNO_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.m_BottleNO_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleNO_ucTxtBox.KeybordBtnImage")));
            this.m_BottleNO_ucTxtBox.Location = new System.Drawing.Point(12, 235);
            this.m_BottleNO_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleNO_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_BottleNO_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_BottleNO_ucTxtBox.Multiline = false;
            this.m_BottleNO_ucTxtBox.Name = "m_BottleNO_ucTxtBox";
            this.m_BottleNO_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_BottleNO_ucTxtBox.PasswordChar = '\0';
            this.m_BottleNO_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_BottleNO_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleNO_ucTxtBox.PromptText = "";
            this.m_BottleNO_ucTxtBox.ReadOnly = false;
            this.m_BottleNO_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_BottleNO_ucTxtBox.RectWidth = 1;
            this.m_BottleNO_ucTxtBox.RegexPattern = "";
            this.m_BottleNO_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleNO_ucTxtBox.SearchBtnImage")));
            this.m_BottleNO_ucTxtBox.Size = new System.Drawing.Size(101, 28);
            this.m_BottleNO_ucTxtBox.TabIndex = 80;
            this.m_BottleNO_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_BottleNO_ucTxtBox_txtInputTextChanged);
            // 
            // m_Direction_ucCombox
            // 
            this.m_Direction_ucCombox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Direction_ucCombox.BackColor = System.Drawing.Color.Transparent;
            this.m_Direction_ucCombox.BackColorExt = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.m_Direction_ucCombox.BoxStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.m_Direction_ucCombox.ConerRadius = 5;
            this.m_Direction_ucCombox.DropPanelHeight = 300;
            this.m_Direction_ucCombox.FillColor = System.Drawing.Color.White;
            this.m_Direction_ucCombox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_Direction_ucCombox.IsRadius = true;
            this.m_Direction_ucCombox.IsShowRect = true;
            this.m_Direction_ucCombox.ItemFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_Direction_ucCombox.ItemHeight = 40;
            this.m_Direction_ucCombox.ItemWidth = 100;
            this.m_Direction_ucCombox.Location = new System.Drawing.Point(12, 182);
            this.m_Direction_ucCombox.Margin = new System.Windows.Forms.Padding(2);
            this.m_Direction_ucCombox.Name = "m_Direction_ucCombox";
            this.m_Direction_ucCombox.PromptColor = System.Drawing.Color.Silver;
            this.m_Direction_ucCombox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_Direction_ucCombox.PromptText = "";
            this.m_Direction_ucCombox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_Direction_ucCombox.RectWidth = 1;
            this.m_Direction_ucCombox.SelectedIndex = -1;
            this.m_Direction_ucCombox.SelectedValue = "";
            this.m_Direction_ucCombox.SelectFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_Direction_ucCombox.Size = new System.Drawing.Size(219, 28);
            this.m_Direction_ucCombox.Source = null;
            this.m_Direction_ucCombox.TabIndex = 77;
            this.m_Direction_ucCombox.TextValue = null;
            this.m_Direction_ucCombox.TriangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_Direction_ucCombox.txtInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.m_Direction_ucCombox.SelectedChangedEvent += new System.EventHandler(this.m_Direction_ucCombox_SelectedChangedEvent);
            // 
            // m_MouthColor_ucBtn
            // 
            this.m_MouthColor_ucBtn.BackColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.BtnBackColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_MouthColor_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_MouthColor_ucBtn.BtnText = "+";
            this.m_MouthColor_ucBtn.ConerRadius = 5;
            this.m_MouthColor_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_MouthColor_ucBtn.EnabledMouseEffect = false;
            this.m_MouthColor_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_MouthColor_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_MouthColor_ucBtn.Image = null;
            this.m_MouthColor_ucBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_MouthColor_ucBtn.ImageFontIcons = null;
            this.m_MouthColor_ucBtn.IsRadius = true;
            this.m_MouthColor_ucBtn.IsShowRect = true;
            this.m_MouthColor_ucBtn.IsShowTips = false;
            this.m_MouthColor_ucBtn.Location = new System.Drawing.Point(97, 331);
            this.m_MouthColor_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_MouthColor_ucBtn.Name = "m_MouthColor_ucBtn";
            this.m_MouthColor_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_MouthColor_ucBtn.RectWidth = 1;
            this.m_MouthColor_ucBtn.Size = new System.Drawing.Size(40, 28);
            this.m_MouthColor_ucBtn.TabIndex = 76;
            this.m_MouthColor_ucBtn.TabStop = false;
            this.m_MouthColor_ucBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_MouthColor_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_MouthColor_ucBtn.TipsText = "";
            this.m_MouthColor_ucBtn.BtnClick += new System.EventHandler(this.m_MouthColor_ucBtn_BtnClick);
            // 
            // m_MouthColor_ucTxtBox
            // 
            this.m_MouthColor_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_MouthColor_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_MouthColor_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_MouthColor_ucTxtBox.ClearBtnImage")));
            this.m_MouthColor_ucTxtBox.ConerRadius = 5;
            this.m_MouthColor_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_MouthColor_ucTxtBox.DecLength = 2;
            this.m_MouthColor_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_MouthColor_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_MouthColor_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_MouthColor_ucTxtBox.InputText = "";
            this.m_MouthColor_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_MouthColor_ucTxtBox.IsFocusColor = true;
            this.m_MouthColor_ucTxtBox.IsRadius = true;
            this.m_MouthColor_ucTxtBox.IsShowClearBtn = false;
            this.m_MouthColor_ucTxtBox.IsShowKeyboard = false;
            this.m_MouthColor_ucTxtBox.IsShowRect = true;
            this.m_MouthColor_ucTxtBox.IsShowSearchBtn = false;
            this.m_MouthColor_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_Num;
            this.m_MouthColor_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_MouthColor_ucTxtBox.KeybordBtnImage")));
            this.m_MouthColor_ucTxtBox.Location = new System.Drawing.Point(138, 331);
            this.m_MouthColor_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_MouthColor_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_MouthColor_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_MouthColor_ucTxtBox.Multiline = false;
            this.m_MouthColor_ucTxtBox.Name = "m_MouthColor_ucTxtBox";
            this.m_MouthColor_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_MouthColor_ucTxtBox.PasswordChar = '\0';
            this.m_MouthColor_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_MouthColor_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_MouthColor_ucTxtBox.PromptText = "";
            this.m_MouthColor_ucTxtBox.ReadOnly = false;
            this.m_MouthColor_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_MouthColor_ucTxtBox.RectWidth = 1;
            this.m_MouthColor_ucTxtBox.RegexPattern = "";
            this.m_MouthColor_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_MouthColor_ucTxtBox.SearchBtnImage")));
            this.m_MouthColor_ucTxtBox.Size = new System.Drawing.Size(93, 28);
            this.m_MouthColor_ucTxtBox.TabIndex = 75;
            this.m_MouthColor_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_MouthColor_ucTxtBox_txtInputTextChanged);
            this.m_MouthColor_ucTxtBox.txtInputMouseDown += new System.Windows.Forms.MouseEventHandler(this.m_MouthColor_ucTxtBox_txtInputMouseDown);
            this.m_MouthColor_ucTxtBox.txtInputMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_MouthColor_ucTxtBox_txtInputMouseDoubleClick);
            // 
            // m_BottleColor_ucBtn
            // 
            this.m_BottleColor_ucBtn.BackColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.BtnBackColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleColor_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_BottleColor_ucBtn.BtnText = "+";
            this.m_BottleColor_ucBtn.ConerRadius = 5;
            this.m_BottleColor_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_BottleColor_ucBtn.EnabledMouseEffect = false;
            this.m_BottleColor_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_BottleColor_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_BottleColor_ucBtn.Image = null;
            this.m_BottleColor_ucBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_BottleColor_ucBtn.ImageFontIcons = null;
            this.m_BottleColor_ucBtn.IsRadius = true;
            this.m_BottleColor_ucBtn.IsShowRect = true;
            this.m_BottleColor_ucBtn.IsShowTips = false;
            this.m_BottleColor_ucBtn.Location = new System.Drawing.Point(97, 299);
            this.m_BottleColor_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleColor_ucBtn.Name = "m_BottleColor_ucBtn";
            this.m_BottleColor_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_BottleColor_ucBtn.RectWidth = 1;
            this.m_BottleColor_ucBtn.Size = new System.Drawing.Size(40, 28);
            this.m_BottleColor_ucBtn.TabIndex = 76;
            this.m_BottleColor_ucBtn.TabStop = false;
            this.m_BottleColor_ucBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_BottleColor_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_BottleColor_ucBtn.TipsText = "";
            this.m_BottleColor_ucBtn.BtnClick += new System.EventHandler(this.m_BottleColor_ucBtn_BtnClick);
            // 
            // m_BottleColor_ucTxtBox
            // 
            this.m_BottleColor_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_BottleColor_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_BottleColor_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleColor_ucTxtBox.ClearBtnImage")));
            this.m_BottleColor_ucTxtBox.ConerRadius = 5;
            this.m_BottleColor_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_BottleColor_ucTxtBox.DecLength = 2;
            this.m_BottleColor_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_BottleColor_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_BottleColor_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleColor_ucTxtBox.InputText = "";
            this.m_BottleColor_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_BottleColor_ucTxtBox.IsFocusColor = true;
            this.m_BottleColor_ucTxtBox.IsRadius = true;
            this.m_BottleColor_ucTxtBox.IsShowClearBtn = false;
            this.m_BottleColor_ucTxtBox.IsShowKeyboard = false;
            this.m_BottleColor_ucTxtBox.IsShowRect = true;
            this.m_BottleColor_ucTxtBox.IsShowSearchBtn = false;
            this.m_BottleColor_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_Num;
            this.m_BottleColor_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleColor_ucTxtBox.KeybordBtnImage")));
            this.m_BottleColor_ucTxtBox.Location = new System.Drawing.Point(138, 299);
            this.m_BottleColor_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_BottleColor_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_BottleColor_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_BottleColor_ucTxtBox.Multiline = false;
            this.m_BottleColor_ucTxtBox.Name = "m_BottleColor_ucTxtBox";
            this.m_BottleColor_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_BottleColor_ucTxtBox.PasswordChar = '\0';
            this.m_BottleColor_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_BottleColor_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_BottleColor_ucTxtBox.PromptText = "";
            this.m_BottleColor_ucTxtBox.ReadOnly = false;
            this.m_BottleColor_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_BottleColor_ucTxtBox.RectWidth = 1;
            this.m_BottleColor_ucTxtBox.RegexPattern = "";
            this.m_BottleColor_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_BottleColor_ucTxtBox.SearchBtnImage")));
            this.m_BottleColor_ucTxtBox.Size = new System.Drawing.Size(93, 28);
            this.m_BottleColor_ucTxtBox.TabIndex = 75;
            this.m_BottleColor_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_BottleColor_ucTxtBox_txtInputTextChanged);
            this.m_BottleColor_ucTxtBox.txtInputMouseDown += new System.Windows.Forms.MouseEventHandler(this.m_BottleColor_ucTxtBox_txtInputMouseDown);
            this.m_BottleColor_ucTxtBox.txtInputMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_BottleColor_ucTxtBox_txtInputMouseDoubleClick);
            // 
            // m_LiquidColor_ucBtn
            // 
            this.m_LiquidColor_ucBtn.BackColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.BtnBackColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_LiquidColor_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_LiquidColor_ucBtn.BtnText = "+";
            this.m_LiquidColor_ucBtn.ConerRadius = 5;
            this.m_LiquidColor_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_LiquidColor_ucBtn.EnabledMouseEffect = false;
            this.m_LiquidColor_ucBtn.FillColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.m_LiquidColor_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucBtn.Image = null;
            this.m_LiquidColor_ucBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LiquidColor_ucBtn.ImageFontIcons = null;
            this.m_LiquidColor_ucBtn.IsRadius = true;
            this.m_LiquidColor_ucBtn.IsShowRect = true;
            this.m_LiquidColor_ucBtn.IsShowTips = false;
            this.m_LiquidColor_ucBtn.Location = new System.Drawing.Point(97, 267);
            this.m_LiquidColor_ucBtn.Margin = new System.Windows.Forms.Padding(2);
            this.m_LiquidColor_ucBtn.Name = "m_LiquidColor_ucBtn";
            this.m_LiquidColor_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_LiquidColor_ucBtn.RectWidth = 1;
            this.m_LiquidColor_ucBtn.Size = new System.Drawing.Size(40, 28);
            this.m_LiquidColor_ucBtn.TabIndex = 76;
            this.m_LiquidColor_ucBtn.TabStop = false;
            this.m_LiquidColor_ucBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_LiquidColor_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_LiquidColor_ucBtn.TipsText = "";
            this.m_LiquidColor_ucBtn.BtnClick += new System.EventHandler(this.m_LiquidColor_ucBtn_BtnClick);
            // 
            // m_LiquidColor_ucTxtBox
            // 
            this.m_LiquidColor_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_LiquidColor_ucTxtBox.BackColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_LiquidColor_ucTxtBox.ClearBtnImage")));
            this.m_LiquidColor_ucTxtBox.ConerRadius = 5;
            this.m_LiquidColor_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_LiquidColor_ucTxtBox.DecLength = 2;
            this.m_LiquidColor_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_LiquidColor_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_LiquidColor_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_LiquidColor_ucTxtBox.InputText = "";
            this.m_LiquidColor_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_LiquidColor_ucTxtBox.IsFocusColor = true;
            this.m_LiquidColor_ucTxtBox.IsRadius = true;
            this.m_LiquidColor_ucTxtBox.IsShowClearBtn = false;
            this.m_LiquidColor_ucTxtBox.IsShowKeyboard = false;
            this.m_LiquidColor_ucTxtBox.IsShowRect = true;
            this.m_LiquidColor_ucTxtBox.IsShowSearchBtn = false;
            this.m_LiquidColor_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_Num;
            this.m_LiquidColor_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_LiquidColor_ucTxtBox.KeybordBtnImage")));
            this.m_LiquidColor_ucTxtBox.Location = new System.Drawing.Point(138, 267);
            this.m_LiquidColor_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_LiquidColor_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_LiquidColor_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_LiquidColor_ucTxtBox.Multiline = false;
            this.m_LiquidColor_ucTxtBox.Name = "m_LiquidColor_ucTxtBox";
            this.m_LiquidColor_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_LiquidColor_ucTxtBox.PasswordChar = '\0';
            this.m_LiquidColor_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_LiquidColor_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_LiquidColor_ucTxtBox.PromptText = "";
            this.m_LiquidColor_ucTxtBox.ReadOnly = false;
            this.m_LiquidColor_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_LiquidColor_ucTxtBox.RectWidth = 1;
            this.m_LiquidColor_ucTxtBox.RegexPattern = "";
            this.m_LiquidColor_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_LiquidColor_ucTxtBox.SearchBtnImage")));
            this.m_LiquidColor_ucTxtBox.Size = new System.Drawing.Size(93, 28);
            this.m_LiquidColor_ucTxtBox.TabIndex = 75;
            this.m_LiquidColor_ucTxtBox.txtInputTextChanged += new System.EventHandler(this.m_LiquidColor_ucTxtBox_txtInputTextChanged);
            this.m_LiquidColor_ucTxtBox.txtInputMouseDown += new System.Windows.Forms.MouseEventHandler(this.m_LiquidColor_ucTxtBox_txtInputMouseDown);
            this.m_LiquidColor_ucTxtBox.txtInputMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_LiquidColor_ucTxtBox_txtInputMouseDoubleClick);
            // 
            // m_IOLL_ucTxtBox
            // 
            this.m_IOLL_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_IOLL_ucTxtBox.BackColor = System.Drawing.Color.Transparent;
            this.m_IOLL_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOLL_ucTxtBox.ClearBtnImage")));
            this.m_IOLL_ucTxtBox.ConerRadius = 5;
            this.m_IOLL_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_IOLL_ucTxtBox.DecLength = 2;
            this.m_IOLL_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_IOLL_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_IOLL_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.m_IOLL_ucTxtBox.InputText = "";
            this.m_IOLL_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_IOLL_ucTxtBox.IsFocusColor = true;
            this.m_IOLL_ucTxtBox.IsRadius = true;
            this.m_IOLL_ucTxtBox.IsShowClearBtn = false;
            this.m_IOLL_ucTxtBox.IsShowKeyboard = false;
            this.m_IOLL_ucTxtBox.IsShowRect = true;
            this.m_IOLL_ucTxtBox.IsShowSearchBtn = true;
            this.m_IOLL_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.m_IOLL_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOLL_ucTxtBox.KeybordBtnImage")));
            this.m_IOLL_ucTxtBox.Location = new System.Drawing.Point(48, 117);
            this.m_IOLL_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_IOLL_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_IOLL_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_IOLL_ucTxtBox.Multiline = false;
            this.m_IOLL_ucTxtBox.Name = "m_IOLL_ucTxtBox";
            this.m_IOLL_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_IOLL_ucTxtBox.PasswordChar = '\0';
            this.m_IOLL_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_IOLL_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_IOLL_ucTxtBox.PromptText = "";
            this.m_IOLL_ucTxtBox.ReadOnly = false;
            this.m_IOLL_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_IOLL_ucTxtBox.RectWidth = 1;
            this.m_IOLL_ucTxtBox.RegexPattern = "";
            this.m_IOLL_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOLL_ucTxtBox.SearchBtnImage")));
            this.m_IOLL_ucTxtBox.Size = new System.Drawing.Size(192, 30);
            this.m_IOLL_ucTxtBox.TabIndex = 55;
            this.m_IOLL_ucTxtBox.SearchClick += new System.EventHandler(this.m_ValueIO_LL_ucTxtBox_SearchClick);
            this.m_IOLL_ucTxtBox.txtInputClick += new System.EventHandler(this.m_ValueIO_LL_ucTxtBox_Click);
            // 
            // m_IOL_ucTxtBox
            // 
            this.m_IOL_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_IOL_ucTxtBox.BackColor = System.Drawing.Color.Transparent;
            this.m_IOL_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOL_ucTxtBox.ClearBtnImage")));
            this.m_IOL_ucTxtBox.ConerRadius = 5;
            this.m_IOL_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_IOL_ucTxtBox.DecLength = 2;
            this.m_IOL_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_IOL_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_IOL_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.m_IOL_ucTxtBox.InputText = "";
            this.m_IOL_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_IOL_ucTxtBox.IsFocusColor = true;
            this.m_IOL_ucTxtBox.IsRadius = true;
            this.m_IOL_ucTxtBox.IsShowClearBtn = false;
            this.m_IOL_ucTxtBox.IsShowKeyboard = false;
            this.m_IOL_ucTxtBox.IsShowRect = true;
            this.m_IOL_ucTxtBox.IsShowSearchBtn = true;
            this.m_IOL_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.m_IOL_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOL_ucTxtBox.KeybordBtnImage")));
            this.m_IOL_ucTxtBox.Location = new System.Drawing.Point(48, 83);
            this.m_IOL_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_IOL_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_IOL_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_IOL_ucTxtBox.Multiline = false;
            this.m_IOL_ucTxtBox.Name = "m_IOL_ucTxtBox";
            this.m_IOL_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_IOL_ucTxtBox.PasswordChar = '\0';
            this.m_IOL_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_IOL_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_IOL_ucTxtBox.PromptText = "";
            this.m_IOL_ucTxtBox.ReadOnly = false;
            this.m_IOL_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_IOL_ucTxtBox.RectWidth = 1;
            this.m_IOL_ucTxtBox.RegexPattern = "";
            this.m_IOL_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOL_ucTxtBox.SearchBtnImage")));
            this.m_IOL_ucTxtBox.Size = new System.Drawing.Size(192, 30);
            this.m_IOL_ucTxtBox.TabIndex = 55;
            this.m_IOL_ucTxtBox.SearchClick += new System.EventHandler(this.m_ValueIO_L_ucTxtBox_SearchClick);
            this.m_IOL_ucTxtBox.txtInputClick += new System.EventHandler(this.m_ValueIO_L_ucTxtBox_Click);
            // 
            // m_IOH_ucTxtBox
            // 
            this.m_IOH_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_IOH_ucTxtBox.BackColor = System.Drawing.Color.Transparent;
            this.m_IOH_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOH_ucTxtBox.ClearBtnImage")));
            this.m_IOH_ucTxtBox.ConerRadius = 5;
            this.m_IOH_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_IOH_ucTxtBox.DecLength = 2;
            this.m_IOH_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_IOH_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_IOH_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.m_IOH_ucTxtBox.InputText = "";
            this.m_IOH_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_IOH_ucTxtBox.IsFocusColor = true;
            this.m_IOH_ucTxtBox.IsRadius = true;
            this.m_IOH_ucTxtBox.IsShowClearBtn = false;
            this.m_IOH_ucTxtBox.IsShowKeyboard = false;
            this.m_IOH_ucTxtBox.IsShowRect = true;
            this.m_IOH_ucTxtBox.IsShowSearchBtn = true;
            this.m_IOH_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.m_IOH_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOH_ucTxtBox.KeybordBtnImage")));
            this.m_IOH_ucTxtBox.Location = new System.Drawing.Point(48, 49);
            this.m_IOH_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_IOH_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_IOH_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_IOH_ucTxtBox.Multiline = false;
            this.m_IOH_ucTxtBox.Name = "m_IOH_ucTxtBox";
            this.m_IOH_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_IOH_ucTxtBox.PasswordChar = '\0';
            this.m_IOH_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_IOH_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_IOH_ucTxtBox.PromptText = "";
            this.m_IOH_ucTxtBox.ReadOnly = false;
            this.m_IOH_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_IOH_ucTxtBox.RectWidth = 1;
            this.m_IOH_ucTxtBox.RegexPattern = "";
            this.m_IOH_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOH_ucTxtBox.SearchBtnImage")));
            this.m_IOH_ucTxtBox.Size = new System.Drawing.Size(192, 30);
            this.m_IOH_ucTxtBox.TabIndex = 55;
            this.m_IOH_ucTxtBox.SearchClick += new System.EventHandler(this.m_ValueIO_H_ucTxtBox_SearchClick);
            this.m_IOH_ucTxtBox.txtInputClick += new System.EventHandler(this.m_ValueIO_H_ucTxtBox_Click);
            // 
            // m_IOHH_ucTxtBox
            // 
            this.m_IOHH_ucTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_IOHH_ucTxtBox.BackColor = System.Drawing.Color.Transparent;
            this.m_IOHH_ucTxtBox.ClearBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOHH_ucTxtBox.ClearBtnImage")));
            this.m_IOHH_ucTxtBox.ConerRadius = 5;
            this.m_IOHH_ucTxtBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.m_IOHH_ucTxtBox.DecLength = 2;
            this.m_IOHH_ucTxtBox.FillColor = System.Drawing.Color.White;
            this.m_IOHH_ucTxtBox.FocusBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_IOHH_ucTxtBox.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.m_IOHH_ucTxtBox.InputText = "";
            this.m_IOHH_ucTxtBox.InputType = SyvaNex.Gui.ThirdParty.HZHControls.TextInputType.NotControl;
            this.m_IOHH_ucTxtBox.IsFocusColor = true;
            this.m_IOHH_ucTxtBox.IsRadius = true;
            this.m_IOHH_ucTxtBox.IsShowClearBtn = false;
            this.m_IOHH_ucTxtBox.IsShowKeyboard = false;
            this.m_IOHH_ucTxtBox.IsShowRect = true;
            this.m_IOHH_ucTxtBox.IsShowSearchBtn = true;
            this.m_IOHH_ucTxtBox.KeyBoardType = SyvaNex.Gui.ThirdParty.HZHControls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.m_IOHH_ucTxtBox.KeybordBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOHH_ucTxtBox.KeybordBtnImage")));
            this.m_IOHH_ucTxtBox.Location = new System.Drawing.Point(48, 15);
            this.m_IOHH_ucTxtBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_IOHH_ucTxtBox.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.m_IOHH_ucTxtBox.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.m_IOHH_ucTxtBox.Multiline = false;
            this.m_IOHH_ucTxtBox.Name = "m_IOHH_ucTxtBox";
            this.m_IOHH_ucTxtBox.Padding = new System.Windows.Forms.Padding(5);
            this.m_IOHH_ucTxtBox.PasswordChar = '\0';
            this.m_IOHH_ucTxtBox.PromptColor = System.Drawing.Color.Silver;
            this.m_IOHH_ucTxtBox.PromptFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_IOHH_ucTxtBox.PromptText = "";
            this.m_IOHH_ucTxtBox.ReadOnly = false;
            this.m_IOHH_ucTxtBox.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            this.m_IOHH_ucTxtBox.RectWidth = 1;
            this.m_IOHH_ucTxtBox.RegexPattern = "";
            this.m_IOHH_ucTxtBox.SearchBtnImage = ((System.Drawing.Image)(resources.GetObject("m_IOHH_ucTxtBox.SearchBtnImage")));
            this.m_IOHH_ucTxtBox.Size = new System.Drawing.Size(192, 30);
            this.m_IOHH_ucTxtBox.TabIndex = 55;
            this.m_IOHH_ucTxtBox.SearchClick += new System.EventHandler(this.m_ValueIO_HH_ucTxtBox_SearchClick);
            this.m_IOHH_ucTxtBox.txtInputClick += new System.EventHandler(this.m_ValueIO_HH_ucTxtBox_Click);
            // 
            // BottleDPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(242, 430);
            this.Controls.Add(this.m_LL_ucChkBox);
            this.Controls.Add(this.m_L_ucChkBox);
            this.Controls.Add(this.m_H_ucChkBox);
            this.Controls.Add(this.m_HH_ucChkBox);
            this.Controls.Add(this.m_BottleTitle_ucTxtBox);
            this.Controls.Add(this.m_BottleNO_ucTxtBox);
            this.Controls.Add(this.m_BottleTitle_Label);
            this.Controls.Add(this.m_BottleNO_Label);
            this.Controls.Add(this.m_Direction_Label);
            this.Controls.Add(this.m_Direction_ucCombox);
            this.Controls.Add(this.m_MouthColor_ucBtn);
            this.Controls.Add(this.m_MouthColor_ucTxtBox);
            this.Controls.Add(this.m_BottleColor_ucBtn);
            this.Controls.Add(this.m_BottleColor_ucTxtBox);
            this.Controls.Add(this.m_MouthColor_Label);
            this.Controls.Add(this.m_LiquidColor_ucBtn);
            this.Controls.Add(this.m_BottleColor_Label);
            this.Controls.Add(this.m_LiquidColor_ucTxtBox);
            this.Controls.Add(this.m_LiquidColor_Label);
            this.Controls.Add(this.m_IOLL_ucTxtBox);
            this.Controls.Add(this.m_IOL_ucTxtBox);
            this.Controls.Add(this.m_IOH_ucTxtBox);
            this.Controls.Add(this.m_IOHH_ucTxtBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_IOHH_Label);
            this.Controls.Add(this.m_IOH_Label);
            this.Controls.Add(this.m_IOL_Label);
            this.Controls.Add(this.m_IOLL_Label);
            this.Name = "BottleDPanel";
            this.Text = "BottlePanel";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label m_IOHH_Label;
        private System.Windows.Forms.ToolTip m_toolTip;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_IOHH_ucTxtBox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_LiquidColor_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_LiquidColor_ucTxtBox;
        private System.Windows.Forms.Label m_LiquidColor_Label;
        private System.Windows.Forms.Label m_IOH_Label;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_IOH_ucTxtBox;
        private System.Windows.Forms.Label m_BottleColor_Label;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_BottleColor_ucTxtBox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_BottleColor_ucBtn;
        private System.Windows.Forms.Label m_MouthColor_Label;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_MouthColor_ucTxtBox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_MouthColor_ucBtn;
        private System.Windows.Forms.Label m_Direction_Label;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCombox m_Direction_ucCombox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_BottleNO_ucTxtBox;
        private System.Windows.Forms.Label m_BottleNO_Label;
        private System.Windows.Forms.Label m_BottleTitle_Label;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_BottleTitle_ucTxtBox;
        private System.Windows.Forms.Label m_IOL_Label;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_IOL_ucTxtBox;
        private System.Windows.Forms.Label m_IOLL_Label;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCTextBoxEx m_IOLL_ucTxtBox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox m_HH_ucChkBox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox m_H_ucChkBox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox m_L_ucChkBox;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCCheckBox m_LL_ucChkBox;
        private System.Windows.Forms.Label label1;
    }
}
