/*
 * Exposes the single-argument SendMessageUpwards of a TextMesh as a graph block. The named method
 * is called without a value on the GameObject and each of its ancestors. A missing instance sets
 * errorMessage and fires "Error". Otherwise In copies methodName to its output, stores the
 * instance in result and calls the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( @"TextMesh.SendMessageUpwards()

Input parameters:
 - TextMesh Instance (TextMesh)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[Obsolete]
	public class TextMeshSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// This field has no Parameter attribute. In writes the TextMesh instance into it.
		/// </summary>
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.TextMesh Instance=(TextMeshIn.Value as UnityEngine.TextMesh);
			if(Instance==null)
			{
				errorMessage.Value="TextMesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A non-string methodName becomes null through the as cast before reaching Unity.
			Instance.SendMessageUpwards(methodNameIn.Value as System.String);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
}
