/*
 * Exposes the three-argument SendMessageUpwards of a TextMesh as a graph block. Unity invokes the
 * named method with value on MonoBehaviours of the TextMesh's GameObject and of each of its
 * ancestors, and options sets whether a missing receiver is reported. A missing instance sets
 * errorMessage and fires "Error". After the call, In copies all three inputs to their outputs,
 * stores the instance in result and calls the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription( @"TextMesh.SendMessageUpwards()

Input parameters:
 - TextMesh Instance (TextMesh)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	public class TextMeshSendMessageUpwardsDo : LogicBlock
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

		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// This field has no Parameter attribute. In stores the TextMesh instance in it.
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
			// optionsIn.Value is unboxed, so null or a value of another type throws here and no
			// message is sent up the hierarchy.
			Instance.SendMessageUpwards(methodNameIn.Value as System.String,valueIn.Value as System.Object,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// The outputs are written only after SendMessageUpwards returns normally.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
}
