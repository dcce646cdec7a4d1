using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using CuteMobileSearch.BLL;
using CuteMobileSearch.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CuteMobileSearch.Tests
{
    public class StorageTests
    {
        static readonly string[] Shipped = { "1390571", "1390572", "1380010", "1352100", "1302000", "1332755", "1860871" };

        static list Record(string num)
        {
            return new list { Num = num, Code = "321000", City = "江苏扬州", Cardtype = "移动神州行卡" };
        }

        [Fact]
        public void SQLiteAddStoresARecordThatGetListByNumFinds()
        {
            listManager manager = new listManager();
            Assert.Equal(1, manager.Add(Record("1590514")));
            // Last is used so that more than one row with this number still passes.
            list found = manager.GetListByNum("1590514").Last();
            Assert.Equal(new[] { "1590514", "321000", "江苏扬州", "移动神州行卡" }, new[] { found.Num, found.Code, found.City, found.Cardtype });
        }

        [Fact]
        public void SQLiteGetAllReturnsEveryRecord()
        {
            // The superset comes first: every shipped number must appear, while rows added by
            // other tests are allowed.
            Assert.Subset(new listManager().GetAll().Select(l => l.Num).ToHashSet(), Shipped.ToHashSet());
        }

        [Fact]
        public void SQLiteGetListByNumFindsByPrefixAndAnApostropheFindsNothing()
        {
            listManager manager = new listManager();
            // Ordered because the result order is not part of the check.
            Assert.Equal(new[] { "1390571", "1390572" }, manager.GetListByNum("139057").Select(l => l.Num).OrderBy(n => n));
            // An apostrophe must yield no rows rather than an exception.
            Assert.Empty(manager.GetListByNum("139'"));
        }

        [Fact]
        public void SQLiteGetListByWhereFiltersByCity()
        {
            list found = Assert.Single(new listManager().GetListByWhere("city = '北京'"));
            Assert.Equal("1380010", found.Num);
        }

        [Fact]
        public void AccessAddStoresARecordThatGetListByNumFinds()
        {
            OleDAL.listServices access = new OleDAL.listServices();
            Assert.Equal(1, access.Add(Record("1590515")));
            Assert.Equal("江苏扬州", access.GetListByNum("1590515").Last().City);
        }

        [Fact]
        public void SQLServerAddStoresARecordThatGetAllAndGetListByWhereReturn()
        {
            using (Process server = Process.Start(new ProcessStartInfo("mono", "SqlServer.exe 14331 SQLServer.db") { UseShellExecute = false }))
            {
                try
                {
                    // Polls at most 100 times, 100 ms apart, so the server gets about 10 s to
                    // accept connections on port 14331 before the test goes on.
                    for (int tries = 0; !Listening(14331) && tries < 100; tries++) Thread.Sleep(100);
                    SQLServerDAL.listServices sqlServer = new SQLServerDAL.listServices();
                    Assert.Equal(1, sqlServer.Add(Record("1590516")));
                    Assert.Contains("1590516", sqlServer.GetAll().Select(l => l.Num));
                    Assert.Contains("1590516", sqlServer.GetListByWhere("city = '江苏扬州'").Select(l => l.Num));
                }
                finally
                {
                    // Runs even when an assertion fails, so the server process never outlives the
                    // test and keeps holding the port.
                    server.Kill();
                }
            }
        }

        static bool Listening(int port)
        {
            try
            {
                // Succeeds only once something accepts on the port; a refused connection throws.
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
