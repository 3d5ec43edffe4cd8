/*
 * Exposes the SendMessageUpwards(string, SendMessageOptions) overload of a TextMesh as a graph
 * block. The named method is called without a value on the GameObject and each of its ancestors,
 * and options sets whether a missing receiver is reported. A missing instance sets errorMessage
 * and fires "Error". Otherwise In copies methodName and options to their outputs, stores the
 * instance in result and calls the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[VisualLogicBlockDescription( @"TextMesh.SendMessageUpwards()

Input parameters:
 - TextMesh Instance (TextMesh)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class TextMeshSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable TextMeshIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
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
			// optionsIn.Value is unboxed, so a null or non-SendMessageOptions value throws before
			// anything is sent. DontRequireReceiver suppresses the error when no receiver exists.
			Instance.SendMessageUpwards(methodNameIn.Value as System.String,(UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
}
