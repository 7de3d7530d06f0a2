/*
 * Checks an RSA signature against the public key embedded below.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace 清除无用文件
{
    public class Cryptography
    {
        /// <summary>
        /// Holds only the modulus and exponent in .NET XML form, so it can verify signatures but
        /// not make them.
        /// </summary>
        public static string PublicKey = "<RSAKeyValue><Modulus>0vFhRlaSjRFFCDg7GgWcYeko/O7+x1EFMCOcEAOJD6u/Nj7CFLS9SlZ2mXRe+OlDp/5vro4ghW5ju36V222DzWx/vlBFf3gZ115eOMLKLs5y0Xis3tcPbWwoPsxPimV6vs9Brd1Gymgww7G8unjwQXyC3rtYiOpc4psP19NYmffUvNZVBliwvFKuutA2yA3aBPYnYX4mXbwbrNbC0q3FvcaHZS+AQe8vsDms/gXEGD+y2SR4SJ38XBJ6XtTbI4RCIXmA1TOrORh/+NahWUNzw9GWydKqakxxbKn1jQ6caMIIqegu6uXUFOIsORDKGZDWAE1z1O8T6ihU68kU1EQ9hNOBasRHf6vHMJvp8tZl6PsGZFrvqvJkPfbjdQoC0Cc0ERwDCNNAujyrXd7sjOGliY1+ticJcKu5vFMwmmnbGf2ZOkEMC5vj4R1gzVOKyli4gq1vWyHB+6SHYEDXNTHAO8rlhZzjCdBPT3e+trvmFy4zmML+Xnj4EV5gkazrHnBqSSZxlSPdy0ecmOuIAy20F5fOPuvLwns0gyLpwFZMczjFGu8J2Yr5MrogLYnukGmRrAf9xDP8sNSBSrTi/A/IkVfxb4OCgSjE8mL0NCIJCOZJ4zcmpXcGqEV7YTq4GqbYhOMPSBQXEIacMb6V7bU0jUOoaHAlPSQs8Q4jEfI5/Es=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// Hashes the UTF-8 bytes of source with SHA-512 and checks them against SignData, which
        /// must be Base64. Malformed Base64 or any error during verification returns false instead
        /// of throwing. The key is reloaded on every call, outside the try.
        /// </summary>
        public static bool RsaVerifyData(string source,string SignData)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(PublicKey);
            try
            {
                return rsa.VerifyData(Encoding.UTF8.GetBytes(source), new SHA512CryptoServiceProvider(), Convert.FromBase64String(SignData));
            }
            catch
            {
                return false;
            }
        }


    }
}
