/*
 * Domian and Version strings bound from keys Fixed:Domian and Fixed:Version.
 */
namespace Soltetia.Configuration.Models
{
    public class Fixed
    {
        public string Domian { get; private set; }

        public string Version { get;  internal set; }
    }
}
