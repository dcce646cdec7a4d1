/*
 * Shows one lookup result in a dialog: the five-string constructor fills four text boxes and
 * appends text to the heading label. Clicking an icon beside a box sends that box's text through
 * CopyFromText to the clipboard.
 */
using System;
using System.Windows.Forms;
using CuteMobileSearch.BLL;
using CuteMobileSearch.Model;

namespace CuteMobileSearch
{
    public partial class FormResult : Form
    {
        public FormResult()
        {
        }

        #region 自定义构造函数
        /// <summary>
        /// arrStr needs at least five entries in this order: number, area, postal code, card type,
        /// then text appended to the heading; fewer entries throw IndexOutOfRangeException.
        /// </summary>
        public FormResult(string[] arrStr)
        {
            // The controls must exist before their Text is set below.
            InitializeComponent();
            this.txtNum.Text = arrStr[0];
            this.txtCity.Text = arrStr[1];
            this.txtCode.Text = arrStr[2];
            this.txtCardType.Text = arrStr[3];
            this.lblText.Text += arrStr[4];
        }
        #endregion

        #region 窗体事件

        // 事件代码
        // 复制号码按钮（鼠标单击）
        private void pictureNum_Click(object sender, EventArgs e)
        {
            this.CopyFromText(txtNum, pictureNum);
        }

        // 复制所属地区按钮（鼠标单击）
        private void pictrueCity_Click(object sender, EventArgs e)
        {
            this.CopyFromText(txtCity, pictrueCity);
        }

        // 复制邮政编码按钮（鼠标单击）
        private void pictrueCode_Click(object sender, EventArgs e)
        {
            this.CopyFromText(txtCode, pictrueCode);
        }

        // 复制卡号类型按钮（鼠标单击）
        private void pictrueCardType_Click(object sender, EventArgs e)
        {
            this.CopyFromText(txtCardType, pictrueCardType);
        }


        //自定义方法
        // 从指定的文本框拷贝文本
        private void CopyFromText(TextBox text, PictureBox picture)
        {
            text.Select();
            // Passing true keeps the text on the clipboard after the program exits.
            Clipboard.SetDataObject(text.Text, true);
            // Shifts the icon one pixel right and down, blocks the UI thread for 100 ms, then
            // moves it back, as a press effect.
            picture.Top += 1;
            picture.Left += 1;
            System.Threading.Thread.Sleep(100); // 100毫秒
            picture.Top -= 1;
            picture.Left -= 1;
        }

        /// <summary>
        /// 关闭对话框
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
