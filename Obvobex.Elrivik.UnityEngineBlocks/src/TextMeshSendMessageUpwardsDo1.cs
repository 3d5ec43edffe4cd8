/*
 * Exposes the two-argument SendMessageUpwards of a TextMesh as a graph block. The named method is
 * invoked with value on the GameObject and each of its ancestors, under Unity's default
 * RequireReceiver option. A missing instance sets errorMessage and fires "Error". Otherwise In
 * copies methodName and value to their outputs, stores the instance in result and calls the
 * parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[Obsolete]
	[VisualLogicBlockDescription( @"TextMesh.SendMessageUpwards()

Input parameters:
 - TextMesh Instance (TextMesh)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class TextMeshSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(System.Object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// This field has no Parameter attribute. In assigns the TextMesh instance to it.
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
			// With no options argument, Unity reports an error when no receiver is found anywhere
			// along the parent chain.
			Instance.SendMessageUpwards(methodNameIn.Value as System.String, valueIn.Value as System.Object);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
}
