/*
 * Checks IGCloud.Initialize against the native library: Success for a good id and key, and again
 * after Quit, and AuthFailed for an empty key, a zero id, or info that fails to encode.
 */
using System;
using GCloud;
using Xunit;

namespace GameClient.Tests
{
    /// <summary>
    /// Runs against the stand-in for the native library, built by stubs/GCloud/GCloud.targets.
    /// </summary>
    public class GCloudTests
    {
        /// <summary>
        /// WriteTo writes the valid fields and then throws, so Encode catches the exception and
        /// reports failure.
        /// </summary>
        private class UnwritableInfo : InitializeInfo
        {
            public UnwritableInfo() : base(1001, "key")
            {
            }

            public override void WriteTo(ApolloBufferWriter writer)
            {
                base.WriteTo(writer);
                throw new InvalidOperationException();
            }
        }

        [Fact]
        public void InitializeAnswersFromTheNativeLibraryAndQuitAllowsAnotherStart()
        {
            var gcloud = new IGCloud();
            Assert.Equal(ErrorCode.Success, gcloud.Initialize(new InitializeInfo(1001, "key")).ErrorCode);
            // The second Initialize expects Success, so Quit has to leave the library ready to
            // start again.
            gcloud.Quit();
            Assert.Equal(ErrorCode.Success, gcloud.Initialize(new InitializeInfo(1001, "key")).ErrorCode);
            gcloud.Quit();
        }

        [Fact]
        public void InitializeRefusesBadInfo()
        {
            var gcloud = new IGCloud();
            Assert.Equal(ErrorCode.AuthFailed, gcloud.Initialize(new InitializeInfo(1001, "")).ErrorCode);
            Assert.Equal(ErrorCode.AuthFailed, gcloud.Initialize(new InitializeInfo(0, "key")).ErrorCode);
            // Writing fails after a good id and key: the native library is not asked.
            Assert.Equal(ErrorCode.AuthFailed, gcloud.Initialize(new UnwritableInfo()).ErrorCode);
            // Assert.Throws matches the exact type, so a null info must raise Exception itself,
            // not a subclass of it.
            Assert.Throws<Exception>(() => gcloud.Initialize(null));
        }
    }
}
