/*
 * Fetches the rigidbody2D reference of the SkinnedCloth supplied through SkinnedClothIn each time
 * In fires, storing it in rigidbody2dOut, or storing an error text in errorMessage and firing
 * Error when the input is unusable.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of SkinnedCloth")]
	public class SkinnedClothrigidbody2DGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Obvobex.Elrivik.Runtime.Variable rigidbody2dOut;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			// Exit and Error are registered here; In fires Error by this exact name.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			if((SkinnedClothIn.Value as UnityEngine.SkinnedCloth) != null)
			{
				// The cast repeats the as-check's type test; it is only reached after that test
				// succeeds, so it does not throw.
				rigidbody2dOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).rigidbody2D;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
