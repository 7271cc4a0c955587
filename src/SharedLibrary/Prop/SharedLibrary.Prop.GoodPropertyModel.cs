/*
 * Property definition record with a parameterless constructor and a copy constructor. The copy
 * constructor takes another instance and copies its values one assignment at a time. SelectionName
 * and RelationName are not among the copied values, so a copy leaves them null.
 */
namespace SharedLibrary.Prop
{
    public class GoodPropertyModel
    {
        /// <summary>
        /// Required alongside the copy constructor, since declaring any constructor removes the
        /// implicit parameterless one that object initializers and argument-free creation rely on.
        /// </summary>
        public GoodPropertyModel() { }

        /// <summary>
        /// A null argument throws NullReferenceException on the first read. Strings are copied as
        /// references, which is harmless because strings are immutable.
        /// </summary>
        public GoodPropertyModel(GoodPropertyModel goodPropertyModel)
        {
            ID = goodPropertyModel.ID;
            Name = goodPropertyModel.Name;
            NameEng = goodPropertyModel.NameEng;
            ProductID = goodPropertyModel.ProductID;
            SelectionMode = goodPropertyModel.SelectionMode;
            ParentID = goodPropertyModel.ParentID;
            RelationType = goodPropertyModel.RelationType;
            FormatCode = goodPropertyModel.FormatCode;
            LocationID = goodPropertyModel.LocationID;
            // ParentQty is virtual, so both the read from the source and this assignment run any
            // override in a derived type, and a derived setter runs before that type's own
            // constructor body.
            ParentQty = goodPropertyModel.ParentQty;
            Remember = goodPropertyModel.Remember;
            InputType = goodPropertyModel.InputType;
            CheckValue = goodPropertyModel.CheckValue;
            ClearValue = goodPropertyModel.ClearValue;
            SimilarID = goodPropertyModel.SimilarID;
            IsTracking = goodPropertyModel.IsTracking;
            IsMultiValue = goodPropertyModel.IsMultiValue;
            OrderNo = goodPropertyModel.OrderNo;
            ParentName = goodPropertyModel.ParentName;
            ParentNameEng = goodPropertyModel.ParentNameEng;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string NameEng { get; set; }
        public int ProductID { get; set; }
        public int SelectionMode { get; set; }
        public string SelectionName { get; set; }
        public int? ParentID { get; set; }
        public int? RelationType { get; set; }
        public string FormatCode { get; set; }
        public string RelationName { get; set; }
        public int LocationID { get; set; }
        /// <summary>
        /// The only virtual member, so a subclass can replace its getter and setter.
        /// </summary>
        public virtual int? ParentQty { get; set; }
        public bool Remember { get; set; }
        public int InputType { get; set; }
        public bool CheckValue { get; set; }
        public bool ClearValue { get; set; }
        public int? SimilarID { get; set; }
        public bool? IsTracking { get; set; }
        public bool IsMultiValue { get; set; }
        public int? OrderNo { get; set; }
        public string ParentName { get; set; }
        public string ParentNameEng { get; set; }
    }
}
