/*
 * Nested WeChat settings: ApiMpHost plus OffiAccount and MiniProgram objects, which the binder
 * creates and fills from keys such as WeChat:OffiAccount:AppID, so both exist after a build.
 */
namespace Soltetia.Configuration.Models
{
    public class WeChat
    {
        public string ApiMpHost { get;  internal set; }

        public OffiAccount OffiAccount { get;  internal set; }

        public MiniProgram MiniProgram { get;  internal set; }
    }

    public class OffiAccount
    {
        public string AppID { get;  internal set; }

        public string AppSecret { get;  internal set; }

        public string CallBackURI { get;  internal set; }

        public string RedirectUrl { get;  internal set; }
    }

    public class MiniProgram
    {
        public string AppID { get;  internal set; }

        public string AppSecret { get;  internal set; }
    }
}
