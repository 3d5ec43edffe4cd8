/*
 * Exposes the networkView reference of a SkinnedCloth as the networkviewOut pin. All work happens
 * in In, which branches once on the input: success fires the parameterless trigger, failure writes
 * errorMessage and fires Error.
 */
#pragma warning disable 1591

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("networkView", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[System.ObsoleteAttribute]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of SkinnedCloth")]
	public class SkinnedClothnetworkViewGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable SkinnedClothIn;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Obvobex.Elrivik.Runtime.Variable networkviewOut;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// Declares the Exit and Error triggers; the string used in the else branch of In must
		/// match the name registered here.
		/// </summary>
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
				// The output is assigned before ActivateTrigger so the value is already in place
				// when the trigger fires.
				networkviewOut.Value = ((UnityEngine.SkinnedCloth)SkinnedClothIn.Value).networkView;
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
