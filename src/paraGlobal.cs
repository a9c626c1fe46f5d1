/// <summary>
/// The game's shared state, set and read across scenes by HomeMNG, xe_chon and vuot_muoi.
/// </summary>
public class paraGlobal
{
    public static int rac_man2, stt;
    public static bool gai_goc, end, start;
}
