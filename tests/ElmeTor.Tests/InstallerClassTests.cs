/*
 * Checks that installing with the assembly's RunInstaller(true) installer throws
 * PlatformNotSupportedException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using Xunit;

namespace ElmeTor.Tests
{
    public class InstallerClassTests
    {
        [Fact]
        public void InstallReachesTheFolderRightsWhichMonoOnLinuxCannotWrite()
        {
            // Single throws unless exactly one type carries RunInstallerAttribute.Yes, so adding a
            // second marked installer breaks this test.
            Type type = typeof(InstallerClass).Assembly.GetTypes().Single(t => t.GetCustomAttributes(typeof(RunInstallerAttribute), false).Contains(RunInstallerAttribute.Yes));
            var installer = (Installer)Activator.CreateInstance(type);
            // An empty Hashtable is passed as the saved install state.
            Assert.Throws<PlatformNotSupportedException>(() => installer.Install(new Hashtable()));
        }
    }
}
