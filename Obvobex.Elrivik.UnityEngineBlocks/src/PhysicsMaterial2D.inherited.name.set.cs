/*
 * Renames a PhysicsMaterial2D and passes the material on. A missing or destroyed material sets the
 * error text and fires Error; otherwise the name is assigned, the same object is published on
 * PhysicsMaterial2DOut and the parameterless trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of PhysicsMaterial2D")]
	[VisualLogicBlock("name", "UnityEngine/PhysicsMaterial2D", ParentName = "[Inherited] PhysicsMaterial2D Set")]
	[System.Obsolete]
	public class PhysicsMaterial2DnameSet : LogicBlock {

		public Variable PhysicsMaterial2DIn;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable PhysicsMaterial2DOut;

		[Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{

			UnityEngine.PhysicsMaterial2D physicsMaterial2D = (PhysicsMaterial2DIn.Value as UnityEngine.PhysicsMaterial2D);
			bool isNotNull = (UnityEngine.Object)physicsMaterial2D != (UnityEngine.Object)null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "PhysicsMaterial2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			{
				if(isNotNull)
				{
					// The string cast lets a null Value through as null but throws
					// InvalidCastException for any other type, such as a boxed int, before the
					// output or a trigger is touched.
					physicsMaterial2D.name = (string) nameIn.Value;

					PhysicsMaterial2DOut.Value = physicsMaterial2D;

					ActivateTrigger();
				}
			}
		}
	}
}
