/*
 * Maps a good by id to an account code held as text, shown under the DisplayName headers.
 */
using System;
using System.ComponentModel;
using SharedLibrary;

namespace Model.Table.GoodCodeXAccountCode
{
    [Serializable]
    public class GoodCodeXAccountCodeRow
    {
        public int ID { get; set; }
        [DisplayName("کد کالا")]
        public int GoodCodeID { get; set; }
        [DisplayName("کد معین")]
        public string SLAccountCode { get; set; }
    }
}
