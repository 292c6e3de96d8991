/*
 * Tests the machine probes behind telemetry: the client edition read from the running executable's
 * path plus an auto-update setting, the admin check over group SID claims, and the hashed unique
 * id. The first test runs the real probes, so it expects a non-admin run from outside any install
 * folder; the others swap in mocks for the process, the settings and the claims.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using Moq;
using VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry;
using VALNEVIK.Huxley.Utilities.Context;
using VALNEVIK.Huxley.Utilities.Cryptography;
using Xunit;

namespace Tests
{
    public class ProbeTests
    {
        [Fact]
        public void ProbesAnswerForThisProcessAndMachine()
        {
            Assert.Equal("UNKNOWN_EDITION", new ClientEditionHelper(ConfigurationHelper.Instance, new ProcessWrapper()).GetClientEdition());
            Assert.False(new CheckUserAdmin().IsUserAdmin());

            // No machine id in Mono's registry: the id rests on the account name alone, and stays the same.
            var id = TrackingPropertyFactory.MakeUniqueId();
            // The id is the SHA-256 of "-" followed by the account name, written as 64 lowercase
            // hex characters.
            Assert.Equal(CryptographyHelper.GenerateSHA256HashedTextAsHexadecimal("-" + Environment.UserName), id);
            Assert.Matches("^[0-9a-f]{64}$", id);
        }

        /// <summary>
        /// A ServerEdition folder gives SERVER_EDITION. Programs\VALNEVIK\AccountRight gives
        /// PC_EDITION. Programs\VALNEVIK\VALNEVIK gives PC_EDITION only when the old version was
        /// retained, and MSI_EDITION otherwise. Any other path, and null, give UNKNOWN_EDITION.
        /// </summary>
        [Theory]
        [InlineData(@"C:\Program Files\ServerEdition\Programs\VALNEVIK\AccountRight\app.exe", false, "SERVER_EDITION")]
        [InlineData(@"C:\Users\a\AppData\Local\Programs\VALNEVIK\AccountRight\app.exe", false, "PC_EDITION")]
        [InlineData(@"C:\Users\a\AppData\Local\Programs\VALNEVIK\VALNEVIK\app.exe", true, "PC_EDITION")]
        [InlineData(@"C:\Users\a\AppData\Local\Programs\VALNEVIK\VALNEVIK\app.exe", false, "MSI_EDITION")]
        [InlineData(@"C:\Tools\app.exe", true, "UNKNOWN_EDITION")]
        [InlineData(null, true, "UNKNOWN_EDITION")]
        public void EditionFollowsTheInstallPath(string path, bool retainedOldVersion, string edition)
        {
            var process = new Mock<IProcessWrapper>();
            process.Setup(p => p.GetCurrentProcessName()).Returns(path);
            var settings = new Mock<IConfigurationHelper>();
            settings.Setup(s => s.GetAppSetting("IsAutoUpdateRetainedOldVersion", false)).Returns(retainedOldVersion);

            Assert.Equal(edition, new ClientEditionHelper(settings.Object, process.Object).GetClientEdition());
        }

        [Fact]
        public void AdminIsAClaimHoldingTheAdministratorsSid()
        {
            var claims = new Mock<IUserClaimsHelper>();
            var admin = new CheckUserAdmin(claims.Object, null);

            // The matching SID is second in the list, so any one matching claim is enough.
            claims.Setup(c => c.GetUserClaims()).Returns(new List<Claim> { new Claim(ClaimTypes.GroupSid, "S-1-5-32-545"), new Claim(ClaimTypes.GroupSid, "S-1-5-32-544") });
            Assert.True(admin.IsUserAdmin());

            // With only "S-1-5-32-545" present, the user is not an admin.
            claims.Setup(c => c.GetUserClaims()).Returns(new List<Claim> { new Claim(ClaimTypes.GroupSid, "S-1-5-32-545") });
            Assert.False(admin.IsUserAdmin());

            var identity = new Mock<IWindowsIdentityWrapper>();
            // A mock identity with no setups yields an empty claim list rather than an error.
            Assert.Empty(new UserClaimsHelper(identity.Object, null).GetUserClaims());
        }
    }
}
