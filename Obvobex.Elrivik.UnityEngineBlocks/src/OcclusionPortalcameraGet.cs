/*
 * Block that reads the camera property of an OcclusionPortal. In either copies the camera into
 * cameraOut and fires the success trigger, or reports a missing portal through errorMessage and
 * the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return camera (Camera) property of OcclusionPortal")]
    [VisualLogicBlockAttribute("camera", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [System.Obsolete]
	public class OcclusionPortalcameraGet : LogicBlock
	{
		public Variable OcclusionPortalIn;
		public Variable cameraOut;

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
			
			// Comparing as UnityEngine.Object uses Unity's overloaded equality, so a destroyed
			// portal counts as missing here, just like a real null.
			bool hasPortal = ((UnityEngine.Object) occlusionportalT != (UnityEngine.Object)  null);
			
			if ( ! hasPortal )
			{
				this.errorMessage.Value = "OcclusionPortal is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			else if (hasPortal)
			{
				this.cameraOut.Value = occlusionportalT.camera;
				
			
				this.ActivateTrigger();
			}
		}
	}
}
