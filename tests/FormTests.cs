using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CuteMobileSearch.Tests
{
    public class FormTests
    {
        // Runs check on the modal dialog that open shows, once it is up
        static void OnDialog(Action open, Action<Form> check)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                check(dialog);
            };
            timer.Start();
            open();
        }

        static string Text(Form form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void LookupShowsTheSegmentOrSaysNothingWasFound()
        {
            using (FormMain main = new FormMain())
            {
                main.Show();
                Button search = (Button)main.AcceptButton;
                string[] shown = null;
                main.Controls.Find("txtNum", true)[0].Text = "1390571";
                OnDialog(search.PerformClick, dialog =>
                {
                    shown = new[] { Text(dialog, "txtNum"), Text(dialog, "txtCity"), Text(dialog, "txtCode"), Text(dialog, "txtCardType"), Text(dialog, "lblText") };
                    dialog.Close();
                });
                Assert.Equal(new[] { "1390571", "浙江杭州", "310000", "移动全球通卡", "查询号码（段）：1390571" }, shown);

                main.Controls.Find("txtNum", true)[0].Text = "1999";
                shown = null;
                OnDialog(search.PerformClick, dialog =>
                {
                    shown = new[] { dialog.Text };
                    dialog.Close();
                });
                Assert.Equal(new[] { "提示" }, shown);
            }
        }

        [Fact]
        public void EachCopyIconCopiesItsFieldAndCloseClosesTheDialog()
        {
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            using (FormResult result = new FormResult(new[] { "1380010", "北京", "100000", "移动神州行卡", "138001" }))
            {
                string copied = "";
                OnDialog(() => result.ShowDialog(), dialog =>
                {
                    foreach (string icon in new[] { "pictureNum", "pictrueCity", "pictrueCode", "pictrueCardType" })
                    {
                        onClick.Invoke(dialog.Controls.Find(icon, true)[0], new object[] { EventArgs.Empty });
                        copied += Clipboard.GetText() + ";";
                    }
                    ((Button)dialog.CancelButton).PerformClick();
                });
                Assert.Equal("1380010;北京;100000;移动神州行卡;", copied);
                Assert.False(result.Visible);
            }
        }
    }
}
