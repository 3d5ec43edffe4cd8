/*
 * Disposes an AndroidJavaObject passed in as input. On In a missing or wrongly typed instance sets
 * the error message and fires Error. Otherwise Dispose runs, the same object goes out through
 * result, and the plain trigger fires.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("Dispose", "UnityEngine/AndroidJavaObject", ParentName= "AndroidJavaObject Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AndroidJavaObject.Dispose()

Input parameters:
 - AndroidJavaObject Instance (AndroidJavaObject)

")]
	public class AndroidJavaObjectDisposeDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.AndroidJavaObject), Name = "AndroidJavaObject Instance")]
		public Obvobex.Elrivik.Runtime.Variable AndroidJavaObjectIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.AndroidJavaObject), Name = "AndroidJavaObject")]
		public Obvobex.Elrivik.Runtime.Variable result;


		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The as cast turns both an empty input and a value that is not an AndroidJavaObject
			// into null.
			AndroidJavaObject tmpInst = AndroidJavaObjectIn.Value as AndroidJavaObject;
			if (tmpInst == null)
			{
				this.errorMessage.Value = "AndroidJavaObject Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			tmpInst.Dispose();
			// result carries the instance that has just been disposed, not a new object, so later
			// blocks receive a disposed AndroidJavaObject.
			result.Value = tmpInst;
			this.ActivateTrigger();
		}
	}

}
