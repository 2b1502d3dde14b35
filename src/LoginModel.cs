/*
 * Plain username and password pair, with no validation or hashing.
 */
using System;

namespace Versioning.NetModel
{
    public class LoginModel
    {
        public String Username { get; set; }
        public String Password { get; set; }
    }
}
