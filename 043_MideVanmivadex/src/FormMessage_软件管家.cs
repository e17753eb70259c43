/*
 * A notice dialog whose constructor chooses the picture and message from the title string: three
 * known titles each reveal one of three hidden pictures, and any other title shows only itself.
 * Both buttons simply close the dialog.
 */
using System;
using MideVan.Windows.Forms;

namespace MideVan.mivadex
{
    public partial class FormMessage_软件管家 : BaseFormShadow
    {
        public FormMessage_软件管家(string str提示标题)
        {
            InitializeComponent();

            lbl标题.Text = str提示标题;
            // Matching is exact. Any unmatched title leaves all three pictures hidden and the
            // designer's text in place.
            switch (str提示标题)
            {
                case "打开失败":
                    pb打开失败.Visible = true;
                    lbl提示内容.Text = "该工具可能已被卸载无法打开或升级" + Environment.NewLine + "请重新下载安装！";
                    break;
                case "卸载失败":
                    pb卸载失败.Visible = true;
                    lbl提示内容.Text = "该工具可能已被卸载！";
                    break;
                case "请更新驱动":
                    pb更新驱动.Visible = true;
                    btn确定.Text = "更新驱动";
                    lblTitle.Text = "更新";
                    break;
            }
        }

        private void btnSystemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
