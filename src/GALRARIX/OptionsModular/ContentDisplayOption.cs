namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// What the top of the board shows (GALRARIX.Common.ContentDisplay): the message text or the
    /// picture. Each part raises its own ValueChanged.
    /// </summary>
    public class ContentDisplayOption : BaseOptionObject
    {
        public enum ContentTypeEnum
        {
            Message,
            Picture
        }

        public readonly EnumOption<ContentTypeEnum> ContentType = new EnumOption<ContentTypeEnum>(ContentTypeEnum.Message);
        public readonly StringOption Message;
        public readonly PictureOption Picture = new PictureOption();

        public ContentDisplayOption(string TheDefaultMessage) : base()
        {
            Message = new StringOption(TheDefaultMessage);
        }
    }
}
