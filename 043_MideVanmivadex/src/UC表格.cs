using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MideVan.Windows.Forms;
using MideVan.驱动检查.Common;
using MideVan.mivadex.Properties;

namespace MideVan.mivadex
{
    /// <summary>
    /// 检测项表格：名称、说明、版本号、检测结果（文字带图片）、修复图标、操作
    /// </summary>
    public class UC表格 : UserControl
    {
        public DataGridView dgv检查结果;
        public DataGridViewTextBoxColumn ColName;
        public DataGridViewTextBoxColumn ColRemark;
        public DataGridViewTextBoxColumn ColVersion;
        public TextAndImageColumn ColResult;
        public DataGridViewImageColumn Col修复图标;
        public DataGridViewTextBoxColumn Col操作;

        private bool _show操作 = true;

        /// <summary>
        /// 是否显示操作列
        /// </summary>
        public bool show操作
        {
            get { return _show操作; }
            set { _show操作 = value; Col操作.Visible = value; }
        }

        public UC表格()
        {
            dgv检查结果 = new DataGridView();
            ColName = new DataGridViewTextBoxColumn { Name = "ColName", HeaderText = "名称", FillWeight = 25 };
            ColRemark = new DataGridViewTextBoxColumn { Name = "ColRemark", HeaderText = "说明", FillWeight = 25 };
            ColVersion = new DataGridViewTextBoxColumn { Name = "ColVersion", HeaderText = "版本号", FillWeight = 15 };
            ColResult = new TextAndImageColumn { Name = "ColResult", HeaderText = "检测结果", FillWeight = 30 };
            Col修复图标 = new DataGridViewImageColumn { Name = "Col修复图标", HeaderText = "", FillWeight = 5 };
            Col修复图标.DefaultCellStyle.NullValue = null;
            Col操作 = new DataGridViewTextBoxColumn { Name = "Col操作", HeaderText = "操作", FillWeight = 12 };
            dgv检查结果.Columns.AddRange(new DataGridViewColumn[] { ColName, ColRemark, ColVersion, ColResult, Col修复图标, Col操作 });
            dgv检查结果.Dock = DockStyle.Fill;
            dgv检查结果.AllowUserToAddRows = false;
            dgv检查结果.AllowUserToDeleteRows = false;
            dgv检查结果.AllowUserToResizeRows = false;
            dgv检查结果.ReadOnly = true;
            dgv检查结果.RowHeadersVisible = false;
            dgv检查结果.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv检查结果.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv检查结果.BackgroundColor = Color.White;
            dgv检查结果.BorderStyle = BorderStyle.None;
            dgv检查结果.RowTemplate.Height = 36;
            this.Controls.Add(dgv检查结果);
        }

        /// <summary>
        /// 检测结果的图片：通过或不通过
        /// </summary>
        public static Image Get操作Image(bool is通过)
        {
            return is通过 ? Resources.检测结果_成功 : Resources.检测结果_失败;
        }

        /// <summary>
        /// 按检测项填表：名称、说明、版本与结果
        /// </summary>
        public void Show检测项(List<Base检查> list检查)
        {
            dgv检查结果.Rows.Clear();
            foreach (Base检查 base检测 in list检查)
            {
                int i = dgv检查结果.Rows.Add(base检测.Name, base检测.Remark, base检测.Version, base检测.CheckResult, null, base检测.Command);
                ((TextAndImageCell)dgv检查结果.Rows[i].Cells[ColResult.Index]).Image = Get操作Image(base检测.CheckResult == "通过");
            }
        }
    }

    /// <summary>
    /// 细条进度条：底色为遮盖颜色，已完成部分为蓝色
    /// </summary>
    public class UC进度条 : UserControl
    {
        private int _int当前进度 = 0;

        public int intMax进度 { get; set; } = 100;

        public Color color遮盖颜色 { get; set; } = Color.FromArgb(225, 238, 247);

        public int int当前进度
        {
            get { return _int当前进度; }
            set { _int当前进度 = value; Invalidate(); }
        }

        public UC进度条()
        {
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush back = new SolidBrush(color遮盖颜色))
            using (SolidBrush fore = new SolidBrush(Color.FromArgb(15, 99, 235)))
            {
                e.Graphics.FillRectangle(back, ClientRectangle);
                int width = intMax进度 <= 0 ? 0 : Width * Math.Min(_int当前进度, intMax进度) / intMax进度;
                e.Graphics.FillRectangle(fore, 0, 0, width, Height);
            }
        }
    }

    /// <summary>
    /// 检测异常的项目与一键修复：修复即重新检测这些项，全部通过后报告修复完成
    /// </summary>
    public class UC显示表格 : UserControl
    {
        public event Action<bool> repairEnd;

        private UC表格 uc表格 = new UC表格 { Dock = DockStyle.Fill, show操作 = true };

        public UC显示表格()
        {
            ButtonEx2 btn一键修复 = new ButtonEx2 { Text = "一键修复", Dock = DockStyle.Bottom, Height = 40, Radius = 8 };
            btn一键修复.Click += btn一键修复_Click;
            this.Controls.Add(uc表格);
            this.Controls.Add(btn一键修复);
            uc表格.Show检测项(Form环境检测_结果页.base检测异常List);
        }

        private void btn一键修复_Click(object sender, EventArgs e)
        {
            List<Base检查> list异常 = Form环境检测_结果页.base检测异常List;
            foreach (Base检查 base检测 in list异常)
            {
                try
                {
                    // 执行该项的修复命令（如安装），再检查一次得出修复后的结果
                    base检测.Action(base检测.Command);
                    base检测.Check(this);
                }
                catch (Exception ex)
                {
                    驱动检查.Common.Common.Writelog($"环境检测【修复】【{base检测.Name}】出现异常", 驱动检查.Common.Common.GetExMessage(ex));
                    base检测.CheckResult = "检测出现异常：" + ex.Message;
                }
            }
            埋点操作.Writelog(Enum埋点操作.点击一键修复, Enum埋点界面.环境检测, Enum埋点模块.一键修复, "一键修复", "", "");
            uc表格.Show检测项(list异常);
            if (list异常.TrueForAll(x => x.CheckResult == "通过"))
            {
                Form环境检测_结果页.base检测正常List.AddRange(list异常);
                list异常.Clear();
                repairEnd?.Invoke(true);
            }
        }
    }

    /// <summary>
    /// 检测正常的项目
    /// </summary>
    public class UC显示表格_正常 : UserControl
    {
        public UC显示表格_正常(List<Base检查> list正常)
        {
            UC表格 uc表格 = new UC表格 { Dock = DockStyle.Fill, show操作 = false };
            this.Controls.Add(uc表格);
            uc表格.Show检测项(list正常);
        }
    }

    /// <summary>
    /// 错误日志
    /// </summary>
    public class 错误日志
    {
        public static void Writelog(string str模块, string str说明, string str异常)
        {
            驱动检查.Common.Common.Writelog("错误日志" + str模块 + str说明, str异常);
        }
    }
}
