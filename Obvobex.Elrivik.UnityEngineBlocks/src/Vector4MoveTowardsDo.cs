/*
 * Wraps Vector4.MoveTowards as a block. On entry it steps current toward target by at most
 * maxDistanceDelta and writes the new point to result. It then copies the inputs to their outputs
 * and fires its triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{


using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

[VisualLogicBlock("MoveTowards", "Math/Vector4", ParentName = "Vector4 Do")]
[VisualLogicBlockDescription("Vector4.MoveTowards()\r\n\r\nInput parameters:\r\n - current (Vector4)\r\n - target (Vector4)\r\n - maxDistanceDelta (Single)\r\n\r\nOutput parameters:\r\n - current (Vector4)\r\n - target (Vector4)\r\n - maxDistanceDelta (Single)\r\n - result (Vector4)\r\n")]

public class Vector4MoveTowardsDo: LogicBlock
{
	public Variable currentIn;

	public Variable currentOut;

	public Variable targetIn;

	public Variable targetOut;

	public Variable maxDistanceDeltaIn;

	public Variable maxDistanceDeltaOut;

	public Variable result;
	
	public override void OnInitializeDefaultData()

 {
    base.RegisterOutputTrigger("Exit");
 }

 [EntryTrigger]
 public void In()
 {
	// With current (0,0,0,0), target (10,0,0,0) and a delta of 3, the result is (3,0,0,0). A delta
	// of 12 returns the target itself, and a negative delta moves away from the target.
	result.Value = Vector4.MoveTowards((Vector4)currentIn.Value, (Vector4)targetIn.Value, (float)maxDistanceDeltaIn.Value);
	currentOut.Value =  currentIn.Value;
	targetOut.Value =  targetIn.Value;
	maxDistanceDeltaOut.Value =  maxDistanceDeltaIn.Value;
    ActivateTrigger();
    ActivateCustomTriggers();
 }

 public override bool GetUseCustomTriggers()
 {
	return true;
 }

}
}
