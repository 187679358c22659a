/*
 * Tests the snapin's cmdlets end to end by importing the module assembly into a fresh PowerShell
 * instance and running script text against it. Each test gets its own instance from ImportModule,
 * unwraps each output object's BaseObject to check the SDK type, and reads the Verbose or Error
 * streams for messages and failures.
 */
namespace LorraRex.PowerTools.PSSnapin.Tests
{
    using System;
    using System.Linq;
    using System.Management.Automation;
    using Microsoft.Xrm.Sdk;
    using Xunit;

    /// <summary>
    /// Runs the cmdlets as pwsh does: in a runspace, after Import-Module of the module's assembly.
    /// </summary>
    public class CmdletTests
    {
        private static PowerShell ImportModule()
        {
            PowerShell ps = PowerShell.Create();
            ps.AddCommand("Import-Module").AddParameter("Assembly", typeof(Set_EntityReference).Assembly).Invoke();
            // Without clearing, the later AddScript would join the same pipeline and rerun
            // Import-Module ahead of the script; the module stays loaded in the runspace.
            ps.Commands.Clear();
            return ps;
        }

        [Fact]
        public void SetEntityReferenceWritesReferenceAndVerboseMessages()
        {
            using (PowerShell ps = ImportModule())
            {
                var output = ps.AddScript("Set-EntityReference account 3f2504e0-4f89-11d3-9a0c-0305e82c3301 'Contoso Ltd' -Verbose").Invoke();

                // Pipeline output comes wrapped in PSObject, so BaseObject exposes the
                // EntityReference itself.
                EntityReference r = Assert.IsType<EntityReference>(Assert.Single(output).BaseObject);
                Assert.Equal("account", r.LogicalName);
                Assert.Equal(new Guid("3f2504e0-4f89-11d3-9a0c-0305e82c3301"), r.Id);
                Assert.Equal("Contoso Ltd", r.Name);
                Assert.Equal(new[] {
                    "EntityReference Retrieved: Entity LogicalName: account ID: 3f2504e0-4f89-11d3-9a0c-0305e82c3301 Name: Contoso Ltd",
                    "Done!" }, ps.Streams.Verbose.Select(v => v.Message));
            }
        }

        [Fact]
        public void SetEntityReferenceWithBadIdFailsWithNoOutput()
        {
            using (PowerShell ps = ImportModule())
            {
                var output = ps.AddScript("Set-EntityReference account not-a-guid 'Contoso Ltd'").Invoke();

                Assert.Empty(output);
                // The test expects the failure in the Error stream, with no output, rather than
                // Invoke throwing.
                Assert.IsType<FormatException>(Assert.Single(ps.Streams.Error).Exception);
            }
        }

        [Fact]
        public void SetOptionSetValueWritesValue()
        {
            using (PowerShell ps = ImportModule())
            {
                var output = ps.AddScript("Set-OptionSetValue 3").Invoke();

                Assert.Equal(3, Assert.IsType<OptionSetValue>(Assert.Single(output).BaseObject).Value);
            }
        }
    }
}
