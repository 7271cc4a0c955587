/*
 * Request shapes for saving a bill-of-materials template and for assembling a good from it. A
 * TemplateBomSaveModel holds the produced good code, its production quantity and its component
 * lines. The assembly models wrap that template with a parent quantity, and the Win variant adds
 * parent good, parent good code and user IDs through inheritance.
 */
using SharedLibrary.Enum;
using System.Collections.Generic;

namespace SharedLibrary.BOM
{
    public class TemplateBomSaveModel
    {
        public TemplateBomSaveModel()
        {
            // Lines starts as an empty list, so lines can be added right after construction; the
            // public setter can still replace it.
            Lines = new List<TemplateBomLineModel>();
        }

        public int? RevisionID { get; set; }
        public List<TemplateBomLineModel> Lines { get; set; }
        public decimal GoodProductionQty { get; set; }
        public int GoodCodeID { get; set; }
    }

    public class TemplateBomLineModel
    {
        public bool IsStuff { get; set; }
        public int GoodCodeID { get; set; }
        public int ChildID { get; set; }
        public decimal Qty { get; set; }
    }

    public class SaveAssemblyGoodByTemplateSaveModel
    {
        public decimal ParentQty { get; set; }
        public TemplateBomSaveModel Template { get; set; }
    }

    public class SaveAssemblyGoodByTemplateWinSaveModel : SaveAssemblyGoodByTemplateSaveModel
    {
        public int ParentGoodID { get; set; }
        public int ParentGoodCodeID { get; set; }
        public int UserID { get; set; }
    }

    public class GetTemplateBomSaveModelToShowMsgQueryModel
    {
        public int GoodCodeID { get; set; }
        public decimal Qty { get; set; }
    }
}
