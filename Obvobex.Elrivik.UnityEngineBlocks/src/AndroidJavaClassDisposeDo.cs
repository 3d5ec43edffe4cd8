/*
 * Disposes an AndroidJavaClass wrapper taken from the graph. A null or wrongly typed input is
 * reported with a message on the Error trigger. Otherwise In calls Dispose and passes the same
 * reference on through result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Dispose", "UnityEngine/AndroidJavaClass", ParentName = "[Inherited] AndroidJavaClass Do")]
	[VisualLogicBlockDescriptionAttribute(@"AndroidJavaClass.Dispose()

Input parameters:
 - AndroidJavaClass Instance (AndroidJavaClass)

")]
	public class AndroidJavaClassDisposeDo : LogicBlock
	{
		public Variable AndroidJavaClassIn;
		[ParameterAttribute(VariableType.ReadOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var AndroidJavaClass = AndroidJavaClassIn.Value as AndroidJavaClass;
			if (AndroidJavaClass == null) {
				errorMessage.Value = "AndroidJavaClass Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			AndroidJavaClass.Dispose();
			// result still holds the disposed wrapper, so downstream blocks receive it after its
			// Java reference has been released.
			result.Value = AndroidJavaClass;
			ActivateTrigger();
		}
	}
}
