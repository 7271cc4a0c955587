/*
 * Names the shift to delete by its int ShiftID.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedLibrary.ShiftTime
{
    public class ShiftDeleteModel
    {

        public int ShiftID { get; set; }

    }
}
