/*
 * Wraps the single-object overload of AndroidJNIHelper.GetSignature as a logic block. On In it
 * stores the signature string in result and echoes the input to objOut, then fires the plain
 * trigger followed by the custom triggers.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"AndroidJNIHelper.GetSignature()

Input parameters:
 - obj (Object)

Output parameters:
 - obj (System.Object)
 - result (String)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetSignature", "UnityEngine/AndroidJNIHelper", ParentName= "AndroidJNIHelper Do")]
	public class AndroidJNIHelperGetSignatureDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name = "obj")]
		public Obvobex.Elrivik.Runtime.Variable objIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name = "obj")]
		public Obvobex.Elrivik.Runtime.Variable objOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(String), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// objIn.Value is passed uncast, so its static type object selects the object overload
			// at compile time, whatever the runtime value is, even an object[].
			result.Value = UnityEngine.AndroidJNIHelper.GetSignature(objIn.Value);
			objOut.Value = objIn.Value;
			// Both triggers fire only after result and objOut are set, so anything they start sees
			// this call's values.
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

	}

}
