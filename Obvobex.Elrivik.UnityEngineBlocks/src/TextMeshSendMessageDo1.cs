/*
 * Exposes the two-argument SendMessage of a TextMesh as a graph block. The named method is invoked
 * with value on every MonoBehaviour of the GameObject, using Unity's default RequireReceiver
 * option. A missing instance sets errorMessage and fires "Error". Otherwise In copies both inputs
 * to their outputs, stores the instance in result and calls the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription( @"TextMesh.SendMessage()

Input parameters:
 - TextMesh Instance (TextMesh)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[Obsolete]
	public class TextMeshSendMessageDo1 : LogicBlock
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
			// With no options argument, Unity uses RequireReceiver, so it reports an error when no
			// attached script has a method of that name.
			Instance.SendMessage(methodNameIn.Value as System.String, valueIn.Value as System.Object);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
}
