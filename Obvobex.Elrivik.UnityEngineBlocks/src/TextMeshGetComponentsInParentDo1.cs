/*
 * Exposes GetComponentsInParent(Type, bool) of a TextMesh as a graph block. In checks the instance
 * and fires "Error" with a message if it is missing. Otherwise it stores the returned component
 * array in result, copies both inputs to their matching outputs and calls the parameterless
 * ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetComponentsInParent", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[Obsolete]
	[VisualLogicBlockDescription( @"TextMesh.GetComponentsInParent()

Input parameters:
 - TextMesh Instance (TextMesh)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class TextMeshGetComponentsInParentDo1 : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.In, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Out, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as cast maps both null and a wrong type to null, so one check covers both cases.
			UnityEngine.TextMesh Instance=(TextMeshIn.Value as UnityEngine.TextMesh);
			if(Instance==null)
			{
				errorMessage.Value="TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// includeInactiveIn.Value is unboxed, which throws NullReferenceException when it is
			// null and InvalidCastException when it holds another type. Passing true also returns
			// components found on inactive GameObjects.
			result.Value = Instance.GetComponentsInParent(tIn.Value as System.Type,(System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// The outputs are written only after the call returns, so a throw above leaves them
			// unchanged.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
