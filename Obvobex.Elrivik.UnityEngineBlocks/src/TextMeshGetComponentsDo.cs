/*
 * Exposes the GetComponents(Type) call of a TextMesh as a graph block. If the instance is missing,
 * In writes a message and fires "Error". Otherwise it writes the component array to result, copies
 * the type input to typeOut and calls the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription( @"TextMesh.GetComponents()

Input parameters:
 - TextMesh Instance (TextMesh)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	public class TextMeshGetComponentsDo : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;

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
			// The as cast turns a non-TextMesh value into null as well, so both cases take the
			// Error branch below.
			UnityEngine.TextMesh Instance=(TextMeshIn.Value as UnityEngine.TextMesh);
			if(Instance==null)
			{
				errorMessage.Value="TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A type input that is not a System.Type reaches GetComponents as null because of the
			// as cast.
			result.Value = Instance.GetComponents(typeIn.Value as System.Type);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
