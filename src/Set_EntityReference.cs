/*
 * Builds a Dataverse/CRM SDK EntityReference from three mandatory positional strings (logical
 * name, GUID text and display name) and writes it to the pipeline. PowerShell binds the parameters
 * before ProcessRecord runs, which then only assembles the object locally and emits it; no service
 * call is made.
 */
namespace LorraRex.PowerTools.PSSnapin
{
    using System;
    using System.Management.Automation;
    using Microsoft.Xrm.Sdk;

    [Cmdlet(VerbsCommon.Set, "EntityReference")]
    public class Set_EntityReference : PSCmdlet
    {
        private string entityname = "";
        private string m_EntityReferenceID = "";
        private string m_ReferenceName = "";

        [ValidateNotNull()]
        [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = false, ValueFromPipelineByPropertyName = false,
            HelpMessage = "CRM Logical Entity Name")]
        public string EntityName
        {
            get { return entityname; }
            set { entityname = value; }
        }

        [Parameter(Position=1,Mandatory=true,ValueFromPipeline=false,ValueFromPipelineByPropertyName=false,
            HelpMessage="CRM Entity Reference Id")]
        [ValidateNotNull()]
        public string EntityReferenceID
        {
            get { return m_EntityReferenceID; }
            set { m_EntityReferenceID = value; }
        }

        [ValidateNotNull()]
        [Parameter(Position=2,Mandatory=true,ValueFromPipeline=false,ValueFromPipelineByPropertyName=false,
            HelpMessage="CRM Entity Reference Name")]
        public string ReferenceName
        {
            get { return m_ReferenceName; }
            set { m_ReferenceName = value; }
        }

        protected override void ProcessRecord()
        {

            // The Guid constructor parses the id text, so an input such as "123" throws a
            // FormatException here, before anything is written to the pipeline.
            EntityReference r = new EntityReference(entityname, new Guid(m_EntityReferenceID));
            r.Name = m_ReferenceName;

            // The reference is emitted first, so callers receive it whether or not -Verbose shows
            // the messages that follow.
            WriteObject(r);

            WriteVerbose(string.Format("EntityReference Retrieved: Entity LogicalName: {0} ID: {1} Name: {2}", r.LogicalName, r.Id.ToString(), r.Name));


            WriteVerbose("Done!");
        }
    }
}
