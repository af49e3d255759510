namespace GZ001
{
    /// <summary>Lianglian layout: takes the layout of Lianglian4, the nearest existing one of its family.</summary>
    public class Lianglian8 : Lianglian4
    {
    }
}
