using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Model.Table.GoodCode;
using SelraRio.PackingUI;
using SharedLibrary;
using Xunit;

namespace SelraRio.Tests
{
    /// <summary>
    /// The rules the assembly screen computes on its BOM lines, through the form's own code against the
    /// web API server stand-in.
    /// </summary>
    [Collection("Api")]
    public class PackingUITests : IClassFixture<ServerFixture>
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.NonPublic;

        public PackingUITests(ServerFixture server) { server.Use(); }

        static BOMForSerial Line(int goodCodeID, int? childID, RowStatus state, int oldChildID = -1) =>
            new BOMForSerial { GoodCodeID = goodCodeID, ChildID = childID, State = state, OldChildID = oldChildID, ReadedQty = childID == null ? 0 : 1, DeletetReadedQty = childID == null ? 1 : (decimal?)null };

        // A removed read leaves the list when its good has other lines; the last line of a good stays as the
        // line the product still needs, reset to unread when the assembly is being edited; a line already
        // reset (OldChildID -1) is left alone.
        [Fact]
        public void RemovedReadsLeaveButTheLastLineOfAGoodStays()
        {
            using (var form = new AssemblyGood { IsEdit = true })
            {
                var list = (List<BOMForSerial>)typeof(AssemblyGood).GetField("lstBomEx", Own).GetValue(form);
                var removed = Line(1, null, RowStatus.Deleted, 11);
                var kept = Line(1, 12, RowStatus.Saved);
                var last = Line(2, null, RowStatus.Deleted, 21);
                var reset = Line(3, null, RowStatus.Deleted);
                list.AddRange(new[] { removed, kept, last, reset });

                typeof(AssemblyGood).GetMethod("DeleteFromlstBomEx", Own).Invoke(form, null);

                Assert.Equal(new[] { kept, last, reset }, list.ToArray());
                Assert.Equal(RowStatus.Saved, last.State);
                Assert.Equal(-1, last.OldChildID);
                Assert.Null(last.DeletetReadedQty);
                Assert.Equal(RowStatus.Deleted, reset.State);
            }
        }
    }
}
