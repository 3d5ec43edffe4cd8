/*
 * Provides get and set blocks for a BoxCollider's extents. Both take the collider from
 * BoxColliderIn with an as cast and send a null, destroyed or wrong-typed input to the Error
 * trigger. Otherwise they write their output and fire Exit. The setter also passes the same
 * collider on through BoxColliderOut, so a chain of set blocks can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// BoxCollider.extents
	//
	// Return value:
	//  The size of the Box Collider in the X, Y, and Z directions.
	//  Values: (Vector3)
	[VisualLogicBlockDescriptionAttribute("Return extents (Vector3) property of BoxCollider")]
	[VisualLogicBlockAttribute("extents", "UnityEngine/BoxCollider", ParentName = "BoxCollider Get")]
	public class BoxColliderextentsGet: LogicBlock
	{
		public Variable BoxColliderIn;
		public Variable extentsOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			BoxCollider inValue = BoxColliderIn.Value as BoxCollider;
			// The comparison uses Unity's overloaded equality, so a destroyed collider counts as
			// missing.
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				// The value is read fresh on every entry; extentsOut holds the result of the
				// latest successful run.
				extentsOut.Value = inValue.extents;
				ActivateTrigger();
				return;
			}
		}
	}
	// BoxCollider.extents
	//
	// Input parameters:
	//  Instance (BoxCollider)
	//  value (Vector3)
	//
	// Output parameters:
	//  (BoxCollider)
	[VisualLogicBlockDescriptionAttribute("Sets extents (Vector3) property of BoxCollider")]
	[VisualLogicBlockAttribute("extents", "UnityEngine/BoxCollider", ParentName = "BoxCollider Set")]
	public class BoxColliderextentsSet: LogicBlock
	{
		public Variable BoxColliderIn;
		public Variable extentsIn;
		public Variable BoxColliderOut;
		[ParameterAttribute(VariableType.LOCAL, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTriggerAttribute]
		public void In()
		{
			BoxCollider inValue = BoxColliderIn.Value as BoxCollider;
			Boolean hasInstance = inValue!=null;
			if(hasInstance == false)
			{
				errorMessage.Value = "BoxCollider is NULL";
				ActivateTrigger("Error");
				return;
			}
			else
			if(hasInstance)
			{
				// This unboxing cast runs only after the instance check and has no guard of its
				// own. An empty or non-Vector3 value throws here, and Error does not fire.
				inValue.extents = (Vector3)extentsIn.Value;
				BoxColliderOut.Value = inValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
