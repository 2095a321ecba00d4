namespace GALRARIX.HttpRemote2
{
    ///<summary>Content the web remote serves under a token: the text is asked for at each request, so it follows the current state.</summary>
    public interface ITokenContent
    {
        string GetContent();
    }
}
