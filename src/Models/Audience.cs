/*
 * Secret, Issuer and Audiences strings bound from keys under the Audience section.
 */
namespace Soltetia.Configuration.Models
{
    public class Audience
    {
        public string Secret { get;  internal set; }

        public string Issuer { get;  internal set; }

        public string Audiences { get;  internal set; }
    }
}
