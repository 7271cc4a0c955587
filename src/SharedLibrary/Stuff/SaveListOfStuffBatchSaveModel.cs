/*
 * Batch record saved as part of a list. Unlike the lookup result, ExpireDate and CompanyID are
 * non-nullable here, so unset values default to DateTime.MinValue and 0.
 */
using System;

namespace SharedLibrary.Stuff
{
    public class SaveListOfStuffBatchSaveModel
    {
        public int StuffBatchID { get; set; }
        public string StuffBatchName { get; set; }

        public int GoodCodeID { get; set; }
        public string ProductionDate { get; set; }
        public DateTime ExpireDate { get; set; }
        public int CompanyID { get; set; }        
        public string Comment { get; set; }

        public bool Visible { get; set; }

    }
}
