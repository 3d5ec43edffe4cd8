/*
 * Block returning the renderer property of an OcclusionPortal. In copies the value into
 * rendererOut and fires the success trigger, or, when the input holds no live portal, sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return renderer (Renderer) property of OcclusionPortal")]
    [VisualLogicBlockAttribute("renderer", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [System.Obsolete]
	public class OcclusionPortalrendererGet : LogicBlock
	{
		public Variable OcclusionPortalIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			// OcclusionPortalIn may hold any object. Only an OcclusionPortal survives the as cast,
			// and anything else is reported as a null portal.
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
				this.rendererOut.Value = occlusionportalT.renderer;
				
			
				// Reached only when the portal exists and after rendererOut is filled, so blocks
				// on the success path see the new value.
				this.ActivateTrigger();
			}
		}
	}
}
