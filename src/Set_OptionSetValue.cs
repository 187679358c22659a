/*
 * Wraps the integer given as the single positional parameter in an OptionSetValue and writes it to
 * the pipeline, e.g. Set-OptionSetValue 3 emits an OptionSetValue whose Value is 3.
 */
namespace LorraRex.PowerTools.PSSnapin
{
    using System.Management.Automation;
    using Microsoft.Xrm.Sdk;

    [Cmdlet(VerbsCommon.Set, "OptionSetValue")]
    public class Set_OptionSetValue : PSCmdlet
    {
        private int mOptionSetValue = 0;

        [ValidateNotNull()]
        [Parameter(Position=0,Mandatory=true,ValueFromPipeline=false,ValueFromPipelineByPropertyName=false,
            HelpMessage="OptionSet Value (int)")]
        public int Value
        {
            get { return mOptionSetValue; }
            set { mOptionSetValue = value; }
        }

        protected override void ProcessRecord()
        {
            // The integer is passed through unchecked, so zero or negative numbers produce an
            // OptionSetValue too.
            OptionSetValue val = new OptionSetValue(mOptionSetValue);

            WriteObject(val);
        }
    }
}
