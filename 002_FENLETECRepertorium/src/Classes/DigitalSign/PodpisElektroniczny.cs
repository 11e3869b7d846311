using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace FENLETEC.Classes.DigitalSign
{
    /// <summary>
    /// Signs a file with the notary's certificate and encrypts the signed file for GIIF (CMS:
    /// SignedData inside EnvelopedData). The GIIF public key is the first certificate file (*.cer)
    /// of its folder; the notary's certificate with its private key is found in the user's
    /// certificate store by its serial number.
    /// </summary>
    public class PodpisElektroniczny
    {
        private X509Certificate2 kluczPubliczny;
        private X509Certificate2 kluczPrywatny;

        public bool UstawKluczPubliczny(string folder)
        {
            string plik = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.cer").OrderBy(p => p).FirstOrDefault() : null;
            kluczPubliczny = plik == null ? null : new X509Certificate2(plik);
            return kluczPubliczny != null;
        }

        public bool UstawKluczPrywatny(string numerSeryjny)
        {
            X509Store magazyn = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            magazyn.Open(OpenFlags.ReadOnly);
            kluczPrywatny = magazyn.Certificates.Find(X509FindType.FindBySerialNumber, numerSeryjny, false)
                .Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey);
            magazyn.Close();
            return kluczPrywatny != null;
        }

        /// <summary>
        /// Writes the signed and encrypted plik as wynik; false when it could not be done.
        /// </summary>
        public bool PodpiszIszyfrojGiiF(string plik, string wynik)
        {
            try
            {
                SignedCms podpisany = new SignedCms(new ContentInfo(File.ReadAllBytes(plik)));
                podpisany.ComputeSignature(new CmsSigner(kluczPrywatny));
                EnvelopedCms zaszyfrowany = new EnvelopedCms(new ContentInfo(podpisany.Encode()));
                zaszyfrowany.Encrypt(new CmsRecipient(kluczPubliczny));
                File.WriteAllBytes(wynik, zaszyfrowany.Encode());
                return true;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return false;
            }
        }
    }
}
