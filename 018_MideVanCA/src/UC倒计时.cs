using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 二维码有效期倒计时：按秒显示剩余时间，到时显示失效文字并通知
    /// </summary>
    public class UC倒计时 : UserControl
    {
        public delegate void 倒计时结束Handler();
        public event 倒计时结束Handler Delegate倒计时结束Event;

        private readonly Label lbl显示 = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Timer timer = new Timer { Interval = 1000 };
        private int i剩余秒数;

        /// <summary>倒计时总秒数</summary>
        public int TotalSeconds { get; set; } = 120;
        /// <summary>显示格式，{0}为剩余秒数</summary>
        public string DisplayText { get; set; } = "{0}";
        /// <summary>到时显示的文字</summary>
        public string ExpiredText { get; set; } = string.Empty;
        public Color NormalColor { get; set; } = Color.Black;
        public Color ExpiredColor { get; set; } = Color.Red;

        public UC倒计时()
        {
            this.Controls.Add(lbl显示);
            timer.Tick += timer_Tick;
        }

        /// <summary>从TotalSeconds重新开始倒计时</summary>
        public void RestartCountdown()
        {
            i剩余秒数 = TotalSeconds;
            Show剩余();
            timer.Start();
        }

        public void StopCountdown()
        {
            timer.Stop();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            i剩余秒数--;
            if (i剩余秒数 > 0)
            {
                Show剩余();
                return;
            }
            timer.Stop();
            lbl显示.ForeColor = ExpiredColor;
            lbl显示.Text = ExpiredText;
            Delegate倒计时结束Event?.Invoke();
        }

        private void Show剩余()
        {
            lbl显示.ForeColor = NormalColor;
            lbl显示.Text = string.Format(DisplayText, i剩余秒数);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
