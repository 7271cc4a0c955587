/// <summary>
/// Row pairing a pallet serial with a product serial; attributes give both display captions, mark
/// them read-only, and hide MatchedTemplateID.
/// </summary>
public class clsPaletSerial
{
    [System.ComponentModel.DisplayName("سریال پالت")]
    [System.ComponentModel.ReadOnly(true)]
    public string Palet { get; set; }

    [System.ComponentModel.DisplayName("سریال محصول")]
    [System.ComponentModel.ReadOnly(true)]
    public string Serial { get; set; }

    [System.ComponentModel.Browsable(false)]
    public int MatchedTemplateID { get; set; }
}
