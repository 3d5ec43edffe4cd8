/*
 * Sets the open flag of an OcclusionPortal from openIn and hands the same portal on through
 * OcclusionPortalOut so further blocks can chain on it. A missing or destroyed portal instead
 * fills errorMessage and fires Error without changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets open (Boolean) property of OcclusionPortal")]
    [VisualLogicBlockAttribute("open", "UnityEngine/OcclusionPortal", ParentName = "OcclusionPortal Set")]
	public class OcclusionPortalopenSet : LogicBlock
	{
		public Variable OcclusionPortalIn;
		public Variable openIn;
		public Variable OcclusionPortalOut;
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
				// openIn must hold a boxed bool. The unboxing cast throws for null or any other
				// type before the portal is changed, and no trigger fires then.
				occlusionportalT.@open = (System.Boolean) openIn.Value;
				
				
				this.OcclusionPortalOut.Value = occlusionportalT;
				this.ActivateTrigger();
			}
		}
	}
}
