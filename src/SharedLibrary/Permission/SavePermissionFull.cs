/*
 * Full save request for a permission. It holds the header values plus a list of PermissionLine
 * entries. Each line has a good code, two quantities, a text date and a comment, and optional
 * type, batch and BOM revision IDs.
 */
using SharedLibrary.Enum;
using System.Collections.Generic;

namespace SharedLibrary.Permission
{
    public class SavePermissionFull
    {
        public int? PermissionID { get; set; }

        public PermissionFormType PermissionTypeID { get; set; }

        public int PermissionNo { get; set; }

        public int FromToID { get; set; }

        public int UserID { get; set; }

        public string PermissionDate { get; set; }

        public string Comment { get; set; }

        public int PeriodID { get; set; }

        /// <summary>
        /// Name-based binding must match this exact spelling.
        /// </summary>
        public bool Darafted { get; set; }

        public int ProductID { get; set; }
        public int? StoreDestinationID { get; set; }
        public int? BasePermissionID { get; set; }
        public bool IsCheckPermissionsBySecondUnit { get; set; }


        /// <summary>
        /// This is not initialized, so it stays null until the caller assigns a list.
        /// </summary>
        public List<PermissionLine> PermissionLines { get; set; }
        public int? DocTypeID { get; set; }
        public bool IsAdmin { get; set; }
        public bool ChangePermissionNo{ get; set; }

    }

    public class PermissionLine
    {
        public int? ID { get; set; }

        public int GoodCodeID { get; set; }

        public decimal Qty { get; set; }

        public decimal Qty2 { get; set; }

        /// <summary>
        /// This property is named DateTime but typed string; no date parsing happens in this class.
        /// </summary>
        public string DateTime { get; set; }

        public string Comment { get; set; }

        public bool NotAllowedLoading { get; set; }

        public int? TypesID { get; set; }

        public int? StuffBatchID { get; set; }
        public int? BOMRevisionID { get; set; }
    }

}
