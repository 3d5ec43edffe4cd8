/*
 * Reads the transform of an OcclusionPortal into transformOut and fires the success trigger. With
 * no live portal in OcclusionPortalIn, it sets errorMessage and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return transform (Transform) property of OcclusionPortal")]
    [VisualLogicBlockAttribute("transform", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Get")]
    [System.Obsolete]
	public class OcclusionPortaltransformGet : LogicBlock
	{
		public Variable OcclusionPortalIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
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
			
			// Covers a null input, a wrong-typed input turned null by the as cast, and a destroyed
			// portal. All three end here with the same message.
			if ( ! hasPortal )
			{
				this.errorMessage.Value = "OcclusionPortal is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			else if (hasPortal)
			{
				// Assigned only after the check, so transformOut keeps its previous value whenever
				// Error fires.
				this.transformOut.Value = occlusionportalT.transform;
				
			
				this.ActivateTrigger();
			}
		}
	}
}
