using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for the default ray-test layer mask.
	/// </summary>
	[VisualLogicBlock(Name = "kDefaultRaycastLayers", Category = "UnityEngine/Physics", ParentName = "Physics Get")]
	[VisualLogicBlockDescription("Return kDefaultRaycastLayers (Int32) field of Physics")]
	public class PhysicskDefaultRaycastLayersGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "kDefaultRaycastLayersOut_onGetValue")]
		public Variable kDefaultRaycastLayers;
		
		public void kDefaultRaycastLayersOut_onGetValue(VariableEventArgs args)
		{
			// The mask is -5, ~4 in two's complement: every bit is set except bit 2, the
			// ignore-raycast bit.
			args.variableValue = UnityEngine.Physics.DefaultRaycastLayers;
		}
	}
}
