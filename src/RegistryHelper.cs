/*
 * Declares an empty class with only a parameterless constructor.
 */
using Microsoft.Win32;
using System.Security.Principal;

namespace 清除无用文件
{
    public class RegistryHelper
    {
        public RegistryHelper()
        {
        }
    }
}
