/*
 * Holds fixed certificate names and the static IDB value written after a successful login.
 */
namespace Pelbetor.BackOffice.API
{
  class Constants
  {
    public const string CertName = "SelvariaServer";
    public const string CertFileName = "SelvaRiaServerCert.cer";
    public static string IDB;
  }
}
