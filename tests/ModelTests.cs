/*
 * Checks the version model and updater types: the full constructor stores every argument,
 * ValidVersionNumber accepts only four-part numbers and reports one shared format message,
 * DecompressException formats its message and survives legacy serialization, and the exit codes
 * keep fixed values.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Versioning.NetModel;
using Versioning.NetModel.Exceptions;
using Xunit;

namespace Versioning.NetModel.Tests
{
    public class ModelTests
    {
        const String FormatError = "Invalid version number. Accepted format: {Major}.{Minor}.{Patch}.{Revision}";

        [Fact]
        public void CheckingConstructorSetsValuesOrThrows()
        {
            AlphaVersionInfo info = new AlphaVersionInfo("Updater", "2.0.1.7", "Spring", true, true);
            Assert.Equal("Updater", info.AppName);
            Assert.Equal("2.0.1.7", info.VersionNumber);
            Assert.Equal("Spring", info.VersionName);
            Assert.True(info.HasBreakingChanges);
            Assert.True(info.IsInnoSetupExe);

            // The two-argument constructor validates too, so a two-part number must throw with the
            // shared format message.
            ArgumentException ex = Assert.Throws<ArgumentException>(() => new AlphaVersionInfo("Updater", "1.2"));
            Assert.Equal(FormatError, ex.Message);
        }

        [Theory]
        [InlineData("1.2.3.4", true)]
        [InlineData("v1.2.3.4-beta", true)]
        [InlineData("1.22.3.4", true)]
        [InlineData("1x2x3x4", false)]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("   ", false)]
        [InlineData("1.2.3", false)]
        public void ValidVersionNumber(String number, Boolean expected)
        {
            String error;
            Assert.Equal(expected, AlphaVersionInfo.ValidVersionNumber(number, out error));
            // Success must leave error null, and failure must set exactly the format message.
            Assert.Equal(expected ? null : FormatError, error);
        }

        [Fact]
        public void DecompressExceptionFormatsAndSurvivesSerialization()
        {
            Exception inner = new InvalidOperationException("bad header");
            DecompressException ex = new DecompressException("Cannot decompress {0}", inner, "app.zip");
            Assert.Equal("Cannot decompress app.zip", ex.Message);
            Assert.Same(inner, ex.InnerException);
            // One argument for two placeholders must throw FormatException from the constructor
            // itself.
            Assert.Throws<FormatException>(() => new DecompressException("{0} {1}", inner, "app.zip"));

#pragma warning disable SYSLIB0050, SYSLIB0051
            // Serializes by hand with GetObjectData, then rebuilds through the non-public
            // (SerializationInfo, StreamingContext) constructor found by reflection.
            SerializationInfo info = new SerializationInfo(typeof(DecompressException), new FormatterConverter());
            ex.GetObjectData(info, new StreamingContext());
            DecompressException copy = (DecompressException)Activator.CreateInstance(typeof(DecompressException),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { info, new StreamingContext() }, null);
#pragma warning restore SYSLIB0050, SYSLIB0051
            Assert.Equal(ex.Message, copy.Message);
            Assert.Equal("bad header", copy.InnerException.Message);
        }

        [Fact]
        public void UpdaterExitCodesAreTheProcessExitCodes()
        {
            // Pins each member's value from None at 0 to InnoSetupExeFailed at 4, so reordering or
            // inserting members fails.
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { (int)UpdaterExitCodes.None, (int)UpdaterExitCodes.OK,
                (int)UpdaterExitCodes.DecompressError, (int)UpdaterExitCodes.DownloadError, (int)UpdaterExitCodes.InnoSetupExeFailed });
        }
    }
}
