/*
 * Tests how the close and save command helpers choose their inputs: whether a close is forced, and
 * which designer container a command acts on. CloseCommandHelper.IsForced is static, so the test
 * that sets it restores false in a finally block to keep it from leaking into other tests. The
 * container tests pass a Tag that is itself a container and expect that very instance back.
 * TagContainer only needs to be a distinct object, so its members do nothing.
 */
using System;
using System.Windows;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common.Commands;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main;
using Xunit;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Tests
{
    /// <summary>
    /// The container service is not faked: its interface names WPF types, which do not load under
    /// Mono. A Tag that is a container is taken before the service is asked, so null stands for it.
    /// </summary>
    public class CommandHelperTests
    {
        [Fact]
        public void CloseIsForced_StaticFlagWinsOverTheArgs()
        {
            CloseCommandHelper.IsForced = true;
            try
            {
                // While the static flag is set, both args that say not forced and no args at all
                // give true.
                Assert.True(CloseCommandHelper.GetIsFoeced(new CloseCommandArgs { IsForcedClose = false }));
                Assert.True(CloseCommandHelper.GetIsFoeced(null));
            }
            finally
            {
                CloseCommandHelper.IsForced = false;
            }
        }

        [Fact]
        public void CloseIsForced_ComesFromTheArgsOrIsFalseWithoutThem()
        {
            // With the flag clear, the result follows IsForcedClose, and null args count as not
            // forced.
            Assert.True(CloseCommandHelper.GetIsFoeced(new CloseCommandArgs { IsForcedClose = true }));
            Assert.False(CloseCommandHelper.GetIsFoeced(new CloseCommandArgs { IsForcedClose = false }));
            Assert.False(CloseCommandHelper.GetIsFoeced(null));
        }

        [Fact]
        public void CloseGetContainer_TheTagContainerWins()
        {
            var container = new TagContainer();
            // Assert.Same checks reference identity, so the helper must return the Tag object
            // itself.
            Assert.Same(container, CloseCommandHelper.GetContainer(null, new CloseCommandArgs { Tag = container }));
        }

        [Fact]
        public void SaveGetContainer_TheTagContainerWins()
        {
            var container = new TagContainer();
            Assert.Same(container, SaveCommandHelper.GetContainer(null, new SaveCommandArgs { Tag = container }));
        }

        /// <summary>
        /// Every member returns a fixed value or does nothing, and the empty event accessors
        /// discard any handler.
        /// </summary>
        private class TagContainer : IDesignerContainer
        {
            public event ViewableAreaEventHandler ViewableAreaChanged { add { } remove { } }
            public IDesignerContainerService Service { get { return null; } }
            public IDesignerMode Mode { get; set; }
            public IDesignerSurface Designer { get { return null; } }
            public Guid DesignerId { get { return Guid.Empty; } }
            public string DesignerName { get { return null; } }
            public IDesignerFacade Facade { get { return null; } }
            public bool IsContainerLoaded { get { return false; } }
            public bool IsDefaultName { get; set; }
            public bool IsModified { get; set; }
            public Uri FilePath { get; set; }
            public bool IsNonVisualAreaVisible { get; set; }
            public void UpdateViewableArea(Rect viewableArea) { }
        }
    }
}
