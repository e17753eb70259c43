using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MideVan.mivadex.Command;

namespace MideVan.mivadex
{
    /// <summary>
    /// 地区选择弹窗：按省列出各市（Funcs.m_Dict地区），点选一市即设为当前地区并存入注册表，
    /// 刷新LabelCityControl上的地区，再调用设置过滤事件
    /// </summary>
    public class Form地区 : Form
    {
        /// <summary>
        /// 选定地区后调用
        /// </summary>
        public VoidMethodTwoPara 设置过滤事件;

        /// <summary>
        /// 显示当前地区的标签
        /// </summary>
        public Label LabelCityControl { get; set; }

        private FlowLayoutPanel flp地区;

        public Form地区()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = ColorSetting.BackColor_地区_未选定;
            this.Size = new Size(420, 300);
            flp地区 = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(10) };
            this.Controls.Add(flp地区);
            foreach (KeyValuePair<string, List<Row地区>> kvp in Funcs.m_Dict地区)
            {
                flp地区.Controls.Add(new Label { Text = kvp.Key + "：", AutoSize = true, Padding = new Padding(4) });
                Label lbl市 = null;
                foreach (Row地区 row in kvp.Value)
                {
                    lbl市 = new Label { Text = row.CityName, Tag = row, AutoSize = true, Cursor = Cursors.Hand, Padding = new Padding(4) };
                    lbl市.Click += lbl市_Click;
                    flp地区.Controls.Add(lbl市);
                }
                if (lbl市 != null) flp地区.SetFlowBreak(lbl市, true);
            }
            this.Deactivate += (sender, e) => this.Close();
        }

        /// <summary>
        /// 弹出位置（屏幕坐标）
        /// </summary>
        public void SetPoint(Point point)
        {
            this.Location = point;
        }

        /// <summary>
        /// 加亮当前地区
        /// </summary>
        public void SetLocationButton()
        {
            foreach (Control lbl in flp地区.Controls)
            {
                Row地区 row = lbl.Tag as Row地区;
                bool is选定 = row != null && row.ProvinceName == FilterManager.Province && row.CityName == FilterManager.City;
                lbl.BackColor = is选定 ? ColorSetting.BackColor_地区_选定 : ColorSetting.BackColor_地区_未选定;
                lbl.ForeColor = is选定 ? ColorSetting.BackColor_地区_文字选定 : ColorSetting.BackColor_地区_文字未选定;
            }
        }

        private void lbl市_Click(object sender, EventArgs e)
        {
            Row地区 row = (Row地区)((Label)sender).Tag;
            FilterManager.Province = row.ProvinceName;
            FilterManager.City = row.CityName;
            Funcs.Save地区信息到注册表();
            if (LabelCityControl != null)
            {
                Funcs.Set地区(LabelCityControl);
            }
            if (设置过滤事件 != null)
            {
                设置过滤事件(sender, e);
            }
            this.Close();
        }
    }
}
