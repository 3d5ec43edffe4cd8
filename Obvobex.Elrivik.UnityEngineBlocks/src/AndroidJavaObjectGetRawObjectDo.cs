/*
 * Reads the raw JNI object pointer of an AndroidJavaObject. On In a missing or wrongly typed
 * instance sets the error message and fires Error without touching result. Otherwise the pointer
 * from GetRawObject is stored in result and the plain trigger fires.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"AndroidJavaObject.GetRawObject()

Input parameters:
 - AndroidJavaObject Instance (AndroidJavaObject)

Output parameters:
 - result (IntPtr)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetRawObject", "UnityEngine/AndroidJavaObject", ParentName= "AndroidJavaObject Do")]
	public class AndroidJavaObjectGetRawObjectDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.AndroidJavaObject), Name = "AndroidJavaObject Instance")]
		public Obvobex.Elrivik.Runtime.Variable AndroidJavaObjectIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(IntPtr), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Because the cast uses as, an empty input and a value of another type both become
			// null and are reported the same way.
			AndroidJavaObject tmpInst = AndroidJavaObjectIn.Value as AndroidJavaObject;
			if (tmpInst == null)
			{
				this.errorMessage.Value = "AndroidJavaObject Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			// The IntPtr is stored boxed in Value exactly as returned, including zero. Nothing
			// here catches an exception from the call.
			result.Value = tmpInst.GetRawObject();
			this.ActivateTrigger();
		}
	}

}
