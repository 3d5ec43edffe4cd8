/*
 * Wraps Vector4.Scale as a block. On entry it multiplies the a and b inputs component by component
 * and writes the product to result. It then copies both inputs to their outputs and fires its
 * triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{


using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

[VisualLogicBlock("Scale", "Math/Vector4", ParentName = "Vector4 Do")]
[VisualLogicBlockDescription("Vector4.Scale()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n - result (Vector4)\r\n")]

public class Vector4ScaleDo: LogicBlock
{
	public Variable aIn;

	public Variable aOut;

	public Variable bIn;

	public Variable bOut;

	public Variable result;
	
	public override void OnInitializeDefaultData()

 {
    base.RegisterOutputTrigger("Exit");
 }

 [EntryTrigger]
 public void In()
 {
	// Each component is multiplied separately: (1,2,3,4) scaled by (2,0,1,-1) gives (2,0,3,-4).
	result.Value = Vector4.Scale((Vector4)aIn.Value, (Vector4)bIn.Value);
	aOut.Value =  aIn.Value;
	bOut.Value =  bIn.Value;
    ActivateTrigger();
    ActivateCustomTriggers();
 }

 public override bool GetUseCustomTriggers()
 {
	return true;
 }

}
}
