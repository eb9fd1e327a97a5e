// Stand-in for the maker's licence-token check (SysStartUpHelper), which cannot be had here.
// It holds no key and accepts no token: every call is refused.
using System;

namespace SysStartUpHelper
{
    public static class ValidateParameters
    {
        /// <summary>
        /// Always throws: no token is valid without the maker's licence service.
        /// </summary>
        public static string ValidateJwtToken(string p_strToken, string p_strProductId)
        {
            throw new UnauthorizedAccessException("The licence token could not be validated for product " + p_strProductId + ".");
        }
    }
}
