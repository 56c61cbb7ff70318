/*
 * Holds Account and PassWord, bound from keys AdminEmail:Account and AdminEmail:PassWord.
 */
namespace Soltetia.Configuration.Models
{
    public class AdminEmail
    {
        public string Account { set; get; }
        public string PassWord { set; get; }
    }
}
