/*
 * Reads the boolean open flag of an OcclusionPortal into openOut and fires the success trigger. If
 * OcclusionPortalIn holds no live portal, it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return open (Boolean) property of OcclusionPortal")]
    [VisualLogicBlockAttribute("open", "UnityEngine/OcclusionPortal", ParentName = "OcclusionPortal Get")]
	public class OcclusionPortalopenGet : LogicBlock
	{
		public Variable OcclusionPortalIn;
		public Variable openOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
			
		}
		
		
        [EntryTrigger()]
		public void In()
		{
			UnityEngine.OcclusionPortal occlusionportalT = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;
			
			bool hasPortal = ((UnityEngine.Object) occlusionportalT != (UnityEngine.Object)  null);
			
			if ( ! hasPortal )
			{
				this.errorMessage.Value = "OcclusionPortal is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			else if (hasPortal)
			{
				// The @ prefix is only C# verbatim-identifier syntax. This reads the portal's open
				// flag as a bool, boxed into openOut.
				this.openOut.Value = occlusionportalT.@open;
				
			
				this.ActivateTrigger();
			}
		}
	}
}
