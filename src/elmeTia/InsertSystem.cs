namespace elmeTia
{
    /// <summary>
    /// System firmy InsERT, którego bazę danych wybiera okno Frm_Start2.
    /// </summary>
    public enum InsertSystem
    {
        Subiekt,
        Navireo,
        SubiektNavireo
    }
}
