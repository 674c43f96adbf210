/*
 * Checks the message that DuplicateLinkedPartException builds from a file URI: the resource text,
 * a newline, then the full path, or the base message when the URI is null.
 */
using System;
using System.IO;
using System.Resources;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main;
using Xunit;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Tests
{
    public class DuplicateLinkedPartExceptionTests
    {
        [Fact]
        public void Message_IsTheResourceTextANewLineAndTheFullLocalPath()
        {
            string path = Path.GetFullPath(Path.Combine("parts", "Pump.xaml"));
            // The expected text is taken from the same resource set and assembly, so the test
            // follows the resource instead of copying it.
            var resources = new ResourceManager(
                "Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Resource.Common",
                typeof(DuplicateLinkedPartException).Assembly);
            string text = resources.GetString("ExceptionMessage_DuplicateLinkedParts");

            var exception = new DuplicateLinkedPartException(new Uri(path));

            // Without this check, a missing resource would give null, and null plus a newline plus
            // the path would still satisfy the equality below.
            Assert.False(string.IsNullOrEmpty(text));
            // The path came from GetFullPath, so the expected message ends in the same absolute
            // path the URI was made from.
            Assert.Equal(text + Environment.NewLine + path, exception.Message);
        }

        [Fact]
        public void Message_WithoutAPathIsTheBaseMessage()
        {
            var exception = new DuplicateLinkedPartException(null);

            // The base message of an exception made without a message names the exception's type.
            Assert.Contains(typeof(DuplicateLinkedPartException).FullName, exception.Message);
        }
    }
}
