namespace GALRARIX.ScoreBanner
{
    ///<summary>What a program's score banner can show. Only the type stands here so far; the score banner (issue 11)
    /// fills it in.</summary>
    public class ScoreBannerConfig
    {
    }
}
