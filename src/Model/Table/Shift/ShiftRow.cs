/*
 * Describes a shift by ID and name, with a CheckTimeOfShift flag and an EndLifeDateTime.
 */
using System;

namespace Model.Table.Shift
{
    public class ShiftRow
    {
        public int ShiftID { get; set; }
        public string ShiftName { get; set; }
        public bool CheckTimeOfShift { get; set; }
        public DateTime EndLifeDateTime { get; set; }
    }
}
