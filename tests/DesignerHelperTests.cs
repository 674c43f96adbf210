/*
 * Checks that BeginSerialize and EndSerialize can be given the same enumerator one after the other
 * and still reach every service, in list order, each time.
 */
using System.Collections.Generic;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;
using Xunit;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Tests
{
    public class DesignerHelperTests
    {
        [Fact]
        public void BeginAndEndSerialize_ReachEveryServiceThroughTheOneEnumerator()
        {
            var log = new List<string>();
            var services = new List<IDesignerExtensionService> { new LoggingService("a", log), new LoggingService("b", log) };
            // Stored as the interface, the List struct enumerator is boxed once, so both calls
            // reset and advance the same instance. Its Reset is supported, whereas an iterator
            // method's enumerator would throw NotSupportedException.
            IEnumerator<IDesignerExtensionService> extenders = services.GetEnumerator();

            DesignerHelper.BeginSerialize(extenders);
            DesignerHelper.EndSerialize(extenders);

            // Every begin comes before any end, and each phase follows the list order.
            Assert.Equal(new List<string> { "begin a", "begin b", "end a", "end b" }, log);
        }

        private class LoggingService : IDesignerExtensionService
        {
            private readonly string name;
            private readonly List<string> log;

            public LoggingService(string name, List<string> log)
            {
                this.name = name;
                this.log = log;
            }

            public void BeginSerialize()
            {
                // Each service logs its own name, so the shared log records the order of the
                // calls.
                log.Add("begin " + name);
            }

            public void EndSerialize()
            {
                log.Add("end " + name);
            }
        }
    }
}
