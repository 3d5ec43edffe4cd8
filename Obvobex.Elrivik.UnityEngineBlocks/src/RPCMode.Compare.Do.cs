/*
 * Compares the RPCMode values in lhs and rhs, stores whether they are equal in result, and then
 * branches on that flag. Equal values fire the parameterless trigger and unequal values fire
 * FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/RPCMode", ParentName = "RPCMode Do")]
	[VisualLogicBlockDescription("Compares the two RPCMode enumerations")]
	public class RPCModeCompareDo : LogicBlock {
		public Variable lhs;
		public Variable rhs;
		
		[ParameterAttribute(VariableType.VariableOut, typeof(Boolean), Name="result")]
		public Variable result;
		
		public override void OnInitializeDefaultData () {
			this.RegisterOutputTrigger ("TRUE");			
			this.RegisterOutputTrigger ("FALSE");			
		}

		[EntryTrigger]
		public void In() {
			// Both inputs are cast to RPCMode before the == check, so Server against Server gives
			// true. The flag is written before either trigger fires.
			this.result.Value = (UnityEngine.RPCMode)this.lhs.Value == (UnityEngine.RPCMode)this.rhs.Value;
			
			if ((bool)this.result.Value) { 
				this.ActivateTrigger();
			}
			else {
				this.ActivateTrigger("FALSE");
			}
		}
	}
}
