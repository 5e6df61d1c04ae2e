namespace SyvaNex.Gui.UserPages
{
    partial class GuiPlottingManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuiPlottingManager));
            this.panelContent = new System.Windows.Forms.Panel();
            this.ucSplitLine_V1 = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_V();
            this.m_ListBoxNavigate = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt();
            this.ucSplitLine_H1 = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_H();
            this.flowLayoutPanelBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.m_Reload_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Log_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.m_Save_ucBtn = new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg();
            this.flowLayoutPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            resources.ApplyResources(this.panelContent, "panelContent");
            this.panelContent.Name = "panelContent";
            // 
            // ucSplitLine_V1
            // 
            this.ucSplitLine_V1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            resources.ApplyResources(this.ucSplitLine_V1, "ucSplitLine_V1");
            this.ucSplitLine_V1.Name = "ucSplitLine_V1";
            this.ucSplitLine_V1.TabStop = false;
            // 
            // m_ListBoxNavigate
            // 
            resources.ApplyResources(this.m_ListBoxNavigate, "m_ListBoxNavigate");
            this.m_ListBoxNavigate.AutoSelectFirst = true;
            this.m_ListBoxNavigate.BackColor = System.Drawing.Color.White;
            this.m_ListBoxNavigate.ItemBackColor = System.Drawing.Color.White;
            this.m_ListBoxNavigate.ItemCount = 0;
            this.m_ListBoxNavigate.ItemForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_ListBoxNavigate.ItemForeColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_ListBoxNavigate.ItemHeight = 40;
            this.m_ListBoxNavigate.ItemSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.m_ListBoxNavigate.ItemSelectedForeColor = System.Drawing.Color.White;
            this.m_ListBoxNavigate.ItemSelectedForeColor2 = System.Drawing.Color.White;
            this.m_ListBoxNavigate.Name = "m_ListBoxNavigate";
            this.m_ListBoxNavigate.SelectedCanClick = false;
            this.m_ListBoxNavigate.SplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.m_ListBoxNavigate.Title2Font = new System.Drawing.Font("微软雅黑", 10F);
            this.m_ListBoxNavigate.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.m_ListBoxNavigate.ItemClick += new SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt.ItemClickEvent(this.ListBoxNavigate_ItemClick);
            // 
            // ucSplitLine_H1
            // 
            this.ucSplitLine_H1.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.ucSplitLine_H1, "ucSplitLine_H1");
            this.ucSplitLine_H1.Name = "ucSplitLine_H1";
            this.ucSplitLine_H1.TabStop = false;
            // 
            // flowLayoutPanelBottom
            // 
            this.flowLayoutPanelBottom.Controls.Add(this.m_Reload_ucBtn);
            this.flowLayoutPanelBottom.Controls.Add(this.m_Log_ucBtn);
            this.flowLayoutPanelBottom.Controls.Add(this.m_Save_ucBtn);
            resources.ApplyResources(this.flowLayoutPanelBottom, "flowLayoutPanelBottom");
            this.flowLayoutPanelBottom.Name = "flowLayoutPanelBottom";
            // 
            // m_Reload_ucBtn
            // 
            this.m_Reload_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Reload_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Reload_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Reload_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_Reload_ucBtn.BtnText = "Reload";
            this.m_Reload_ucBtn.ConerRadius = 5;
            this.m_Reload_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Reload_ucBtn.EnabledMouseEffect = true;
            this.m_Reload_ucBtn.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.m_Reload_ucBtn, "m_Reload_ucBtn");
            this.m_Reload_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Reload_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Reload_ucBtn.Image")));
            this.m_Reload_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Reload_ucBtn.ImageFontIcons = resources.GetObject("m_Reload_ucBtn.ImageFontIcons");
            this.m_Reload_ucBtn.IsRadius = true;
            this.m_Reload_ucBtn.IsShowRect = true;
            this.m_Reload_ucBtn.IsShowTips = false;
            this.m_Reload_ucBtn.Name = "m_Reload_ucBtn";
            this.m_Reload_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Reload_ucBtn.RectWidth = 1;
            this.m_Reload_ucBtn.TabStop = false;
            this.m_Reload_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Reload_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_Reload_ucBtn.TipsText = "";
            this.m_Reload_ucBtn.BtnClick += new System.EventHandler(this.m_Reload_ucBtn_Click);
            // 
            // m_Log_ucBtn
            // 
            this.m_Log_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Log_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Log_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Log_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_Log_ucBtn.BtnText = "Log";
            this.m_Log_ucBtn.ConerRadius = 5;
            this.m_Log_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Log_ucBtn.EnabledMouseEffect = true;
            this.m_Log_ucBtn.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.m_Log_ucBtn, "m_Log_ucBtn");
            this.m_Log_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Log_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Log_ucBtn.Image")));
            this.m_Log_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Log_ucBtn.ImageFontIcons = resources.GetObject("m_Log_ucBtn.ImageFontIcons");
            this.m_Log_ucBtn.IsRadius = true;
            this.m_Log_ucBtn.IsShowRect = true;
            this.m_Log_ucBtn.IsShowTips = false;
            this.m_Log_ucBtn.Name = "m_Log_ucBtn";
            this.m_Log_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Log_ucBtn.RectWidth = 1;
            this.m_Log_ucBtn.TabStop = false;
            this.m_Log_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Log_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_Log_ucBtn.TipsText = "";
            this.m_Log_ucBtn.BtnClick += new System.EventHandler(this.m_Log_ucBtn_Click);
            // 
            // m_Save_ucBtn
            // 
            this.m_Save_ucBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_Save_ucBtn.BtnBackColor = System.Drawing.Color.Transparent;
            this.m_Save_ucBtn.BtnFont = new System.Drawing.Font("微软雅黑", 11F);
            this.m_Save_ucBtn.BtnForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.m_Save_ucBtn.BtnText = "Save";
            this.m_Save_ucBtn.ConerRadius = 5;
            this.m_Save_ucBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_Save_ucBtn.EnabledMouseEffect = true;
            this.m_Save_ucBtn.FillColor = System.Drawing.Color.White;
            resources.ApplyResources(this.m_Save_ucBtn, "m_Save_ucBtn");
            this.m_Save_ucBtn.ForeColor = System.Drawing.Color.White;
            this.m_Save_ucBtn.Image = ((System.Drawing.Image)(resources.GetObject("m_Save_ucBtn.Image")));
            this.m_Save_ucBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_Save_ucBtn.ImageFontIcons = resources.GetObject("m_Save_ucBtn.ImageFontIcons");
            this.m_Save_ucBtn.IsRadius = true;
            this.m_Save_ucBtn.IsShowRect = true;
            this.m_Save_ucBtn.IsShowTips = false;
            this.m_Save_ucBtn.Name = "m_Save_ucBtn";
            this.m_Save_ucBtn.RectColor = System.Drawing.Color.Gainsboro;
            this.m_Save_ucBtn.RectWidth = 1;
            this.m_Save_ucBtn.TabStop = false;
            this.m_Save_ucBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_Save_ucBtn.TipsColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(30)))), ((int)(((byte)(99)))));
            this.m_Save_ucBtn.TipsText = "";
            this.m_Save_ucBtn.BtnClick += new System.EventHandler(this.m_Save_ucBtn_Click);
            // 
            // GuiPlottingManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.ucSplitLine_V1);
            this.Controls.Add(this.m_ListBoxNavigate);
            this.Controls.Add(this.ucSplitLine_H1);
            this.Controls.Add(this.flowLayoutPanelBottom);
            this.Name = "GuiPlottingManager";
            this.flowLayoutPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelContent;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_V ucSplitLine_V1;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Save_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Log_ucBtn;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCBtnImg m_Reload_ucBtn;
        public SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCListExt m_ListBoxNavigate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelBottom;
        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSplitLine_H ucSplitLine_H1;
    }
}
