/*
 * Exposes the three-argument SendMessage of a TextMesh as a graph block. Unity calls the named
 * method on every MonoBehaviour of the TextMesh's GameObject, passing value, and options sets
 * whether a missing receiver is reported. In fires "Error" with a message if the instance is
 * missing. After the call it copies methodName, value and options to their outputs, stores the
 * instance in result and calls the parameterless ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/TextMesh", ParentName = "[Inherited] TextMesh Do")]
	[Obsolete]
	[VisualLogicBlockDescription( @"TextMesh.SendMessage()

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
	public class TextMeshSendMessageDo : LogicBlock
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
			// The options value is unboxed, so null or a non-SendMessageOptions value throws
			// before any message is sent. A methodName that is not a string reaches Unity as null
			// through the as cast.
			Instance.SendMessage(methodNameIn.Value as System.String,valueIn.Value as System.Object,(UnityEngine.SendMessageOptions)optionsIn.Value);
			// These copies run only if SendMessage returns normally.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = Instance;
			ActivateTrigger();
		}
	}
}
