using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Eldetec.ExcelToXML.Tests
{
    public class FormAnaTests
    {
        static T Field<T>(FormAna form, string name)
        {
            return (T)typeof(FormAna).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void Start_OpensMainWindowWithTabsAndButtonImages()
        {
            using (var form = new FormAna())
            {
                form.Show();

                Assert.Equal("Eldetec Ticari V4 Aktarma", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Equal(new[] { "Cari Hesaplar", "Stoklar", "Fiyat Listesi", "Stok Sayım", "Muhasebe Hesap Planı" },
                    Field<TabControl>(form, "tabEldetec").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.NotNull(Field<Button>(form, "btnHelp").Image);
                Assert.NotNull(Field<Button>(form, "btnExcel").Image);
                Assert.NotEmpty(Field<DataGridView>(form, "grdCariler").Columns);
            }
        }
    }
}
