using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CuteMobileSearch.BLL;
using CuteMobileSearch.Model;

namespace CuteMobileSearch
{
    public partial class FormMain : Form
    {
        private readonly listManager manager = new listManager();

        public FormMain()
        {
            InitializeComponent();
        }

        #region 窗体事件

        // 查询按钮（鼠标单击）：显示第一条符合条件的记录
        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<list> lists = manager.GetListByNum(txtNum.Text);
            if (lists.Count > 0)
            {
                list objList = lists[0];
                string[] arrStr = { objList.Num, objList.City, objList.Code, objList.Cardtype, txtNum.Text };
                new FormResult(arrStr).ShowDialog(this);
            }
            else
            {
                MessageBox.Show("没有找到符合条件的号码（段）！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
