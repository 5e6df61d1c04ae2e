using SyvaNex.Gui.ThirdParty.HZHControls.Controls;

namespace SyvaNex.Gui.UserControls
{
    partial class Lamp
    {
        

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Lamp = new UCSignalLamp();
            this.SuspendLayout();
            // 
            // m_Lamp
            // 
            this.m_Lamp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Lamp.IsHighlight = true;
            this.m_Lamp.IsShowBorder = true;
            this.m_Lamp.LampColor = new System.Drawing.Color[] {
            System.Drawing.Color.Silver};
            this.m_Lamp.LampStyle = LampStyle.Circle;
            this.m_Lamp.Location = new System.Drawing.Point(0, 0);
            this.m_Lamp.Margin = new System.Windows.Forms.Padding(0);
            this.m_Lamp.Name = "m_Lamp";
            this.m_Lamp.SignalValue = 0;
            this.m_Lamp.Size = new System.Drawing.Size(60, 60);
            this.m_Lamp.TabIndex = 0;
            this.m_Lamp.TwinkleSpeed = 0;
            this.Controls.Add(this.m_Lamp);
            this.Name = "Lamp";
            this.Size = new System.Drawing.Size(60, 60);
            this.ResumeLayout(false);

        }

        private SyvaNex.Gui.ThirdParty.HZHControls.Controls.UCSignalLamp m_Lamp;
        private int m_BlinkerRate;

        /// <summary>
        /// 闪烁建立值
        /// </summary>
        private int m_BlinkerValue;

        /// <summary>
        /// 是否闪烁
        /// </summary>
        private bool m_BlinkerEnabled;

        private string m_lampColorString;
        #region 临时变量
        private int m_Value;
        private int m_LastValue;
        private int m_Alarm;
        private int m_LastAlarm;
        #endregion
    }
}
