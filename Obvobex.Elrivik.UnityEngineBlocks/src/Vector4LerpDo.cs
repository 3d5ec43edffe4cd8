/*
 * Wraps Vector4.Lerp as a block. On entry it interpolates between the from and to inputs by t and
 * writes the blend to result. It then copies all three inputs to their outputs and fires its
 * triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{


using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

[VisualLogicBlock("Lerp", "Math/Vector4", ParentName = "Vector4 Do")]
[VisualLogicBlockDescription("Vector4.Lerp()\r\n\r\nInput parameters:\r\n - from (Vector4)\r\n - to (Vector4)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Vector4)\r\n - to (Vector4)\r\n - t (Single)\r\n - result (Vector4)\r\n")]

public class Vector4LerpDo: LogicBlock
{
	public Variable fromIn;

	public Variable fromOut;

	public Variable toIn;

	public Variable toOut;

	public Variable tIn;

	public Variable tOut;

	public Variable result;
	
	public override void OnInitializeDefaultData()

 {
    base.RegisterOutputTrigger("Exit");
 }

 [EntryTrigger]
 public void In()
 {
	// Unity clamps t to the range 0 to 1. With from (0,0,0,0) and to (8,0,0,0), t = 0.25 gives
	// (2,0,0,0), while t = 3 gives (8,0,0,0).
	result.Value = Vector4.Lerp((Vector4)fromIn.Value, (Vector4)toIn.Value, (float)tIn.Value);
	fromOut.Value =  fromIn.Value;
	toOut.Value =  toIn.Value;
	tOut.Value =  tIn.Value;
    ActivateTrigger();
    ActivateCustomTriggers();
 }

 public override bool GetUseCustomTriggers()
 {
	return true;
 }

}
}
