/*
 * Graph block returning the rigidbody value of a SkinnedCloth: In inspects SkinnedClothIn and then
 * either writes rigidbodyOut and fires the parameterless trigger or writes errorMessage and fires
 * Error.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of SkinnedCloth")]
	public class SkinnedClothrigidbodyGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				// The property result is passed on unchecked.
				rigidbodyOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).rigidbody;
				ActivateTrigger();
			}
			else
			{
				// Example: if SkinnedClothIn holds a Camera, the as-cast returns null and this
				// branch runs, so the message says NULL even though a value was present.
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
