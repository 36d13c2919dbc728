namespace GALRAVIO.MMIBR185.Modules
{
    /// <summary>
    /// Description and value line of the Traxx pages; same surface and look as ControlLine_ES64F.
    /// </summary>
    public class ControlLine_Traxx : ControlLine_ES64F
    {
    }
}
