namespace SyvaNex.Gui.MainTool
{
    public class WpfControlBase : ControlBase, IControlBase, IConditionEP
    {
        /// <summary> 
        /// 设计器所需的变量。
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Integration.ElementHost m_elementHost;

        public WpfControlBase()
            : base()
        {
            InitializeComponent();
        }

        public System.Windows.Forms.Integration.ElementHost WpfElementHost
        {
            get { return m_elementHost; }
            set
            {
                m_elementHost = value;
            }
        }

        public override void SetSize(int width, int height)
        {
            //控制最小尺寸，避免不存在的SCADA频繁刷新引发异常
            if (width < 10)
            {
                width = 10;
            }
            if (height < 10)
            {
                height = 10;
            }
            base.SetSize(width, height);
            int border = GetBorderThickness() > 0 ? GetBorderThickness() : 1;
            m_elementHost.Location = new System.Drawing.Point(border, border);
            m_elementHost.Size = new System.Drawing.Size(this.Width - border * 2, this.Height - border * 2);
        }

        public override void SetDragEnable(bool enable)
        {
            if (enable)
            {
                m_elementHost.Dock = System.Windows.Forms.DockStyle.None;
                this.SetSize(this.Width, this.Height);
            }
            else
            {
                m_elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            base.SetDragEnable(enable);
        }

        public override void SetBackColor(string colorstr)
        {
            base.SetBackColor(colorstr);
            m_elementHost.BackColor = m_backColorArray["0"];
        }

        public override void SetBorderColor(string colorstr)
        {
            base.SetBorderColor("Transparent");
            if (m_borderColorString == colorstr && colorstr != string.Empty) return;
            m_borderColorString = colorstr;
            ParseTool.ParseColor(ref m_borderColorArray, m_borderColorString, "Control");
        }

        public override string GetBorderColor()
        {
            return m_borderColorString;
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_elementHost
            // 
            this.m_elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_elementHost.Location = new System.Drawing.Point(0, 0);
            this.m_elementHost.Name = "m_elementHost";
            this.m_elementHost.Size = new System.Drawing.Size(150, 150);
            this.m_elementHost.TabIndex = 1;
            this.m_elementHost.Text = "elementHost1";
            this.m_elementHost.Child = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_elementHost);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(150, 150);
            this.panel1.TabIndex = 2;
            // 
            // WpfControlBase
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Name = "WpfControlBase";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        void IControlBase.Invalidate()
        {
            this.Invalidate();
        }
    }
}
