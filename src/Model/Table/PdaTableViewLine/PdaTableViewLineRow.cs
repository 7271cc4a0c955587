/*
 * Describes how one column of a PDA table view is shown: its order, caption, width and display
 * place, and whether it is used for grouping or summing. Attributes shape how a property-grid
 * editor presents these fields. An implicit conversion builds a row from the
 * SharedLibrary.TableViewLine ViewModel. PdaTableViewShowColInGrid supplies the fixed list of
 * allowed ShowColInGrid codes with their captions.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SharedLibrary;
using SharedLibrary.TableViewLine;

namespace Model.Table.PdaTableViewLine
{
    public class PdaTableViewLineRow
    {
        [Browsable(false)]
        public int ID { get; set; }

        [Browsable(false)]
        public int PdaTableViewID { get; set; }

        [DisplayName("ترتیب")]
        [ReadOnly(false)]
        public int Order { get; set; }

        [DisplayName("نام")]
        [ReadOnly(true)]
        public string Name { get; set; }

        [DisplayName("عنوان")]
        [ReadOnly(false)]
        public string Caption { get; set; }

        /// <summary>
        /// A byte, so widths are limited to 0 through 255.
        /// </summary>
        [DisplayName("عرض ستون")]
        [ReadOnly(false)]
        public byte WidthCol { get; set; }

        /// <summary>
        /// Defaults to -1, the code whose caption in PdaTableViewShowColInGrid means the column is
        /// shown in neither S nor D.
        /// </summary>
        [DisplayName("محل نمایش")]
        [ReadOnly(false)]
        public short ShowColInGrid { get; set; } = -1;

        [DisplayName("گروهبندی براساس")]
        [ReadOnly(false)]
        public bool Use4Grouping { get; set; }

        [DisplayName("مجموع در گروهبندی بر اساس")]
        [ReadOnly(false)]
        public bool Use4Sum { get; set; }

        /// <summary>
        /// Copies every field of the ViewModel one to one. A field added to both types must also be
        /// added here, or it is silently dropped. A null apiModel throws NullReferenceException on
        /// the first member access.
        /// </summary>
        public static implicit operator PdaTableViewLineRow(ViewModel apiModel)
        {
            return new PdaTableViewLineRow()
            {
                ID = apiModel.ID,
                PdaTableViewID = apiModel.PdaTableViewID,
                Order = apiModel.Order,
                Name = apiModel.Name,
                Caption = apiModel.Caption,
                WidthCol = apiModel.WidthCol,
                ShowColInGrid = apiModel.ShowColInGrid,
                Use4Grouping = apiModel.Use4Grouping,
                Use4Sum = apiModel.Use4Sum
            };
        }

    }


    /// <summary>
    /// Fixed lookup of the four ShowColInGrid codes (-1, 0, 1, 2) with their captions, for binding
    /// to a choice control.
    /// </summary>
    public class PdaTableViewShowColInGrid
    {
        public short ShowColInGrid { get; private set; }

        public string Name { get; private set; }


        /// <summary>
        /// Built once by the static initializer; private setters keep the entries from being
        /// changed outside the class.
        /// </summary>
        static List<PdaTableViewShowColInGrid> lstData = new List<PdaTableViewShowColInGrid>()
        {
            new PdaTableViewShowColInGrid() { ShowColInGrid = -1, Name = "عدم نمایش در S و D"},
            new PdaTableViewShowColInGrid() { ShowColInGrid = 0, Name = "نمایش در S و D"},
            new PdaTableViewShowColInGrid() { ShowColInGrid = 1, Name = "فقط در S"},
            new PdaTableViewShowColInGrid() { ShowColInGrid = 2, Name = "فقط در D"}
        };

        public static ReadOnlyCollection<PdaTableViewShowColInGrid> lstTableViewShowColInGrid
        {
            // Wraps the shared list on each call, so callers can read it but cannot add or remove
            // entries.
            get { return lstData.AsReadOnly(); }
        }
    }
}
