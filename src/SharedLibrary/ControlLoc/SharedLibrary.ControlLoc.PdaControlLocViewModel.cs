/*
 * Pairs a control name string with a boolean visibility value.
 */
namespace SharedLibrary.ControlLoc
{
    public class PdaControlLocViewModel
    {
        public string ControlName { get; set; }
        public bool IsVisible { get; set; }
    }
}
