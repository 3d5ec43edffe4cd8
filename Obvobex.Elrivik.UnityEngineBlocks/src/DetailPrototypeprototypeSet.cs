/*
 * Assigns a GameObject to the prototype of a DetailPrototype and passes that object on, firing the
 * default trigger, or firing "Error" with a message when the input is not a DetailPrototype.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// DetailPrototype prototype set block
/// </summary>
[VisualLogicBlock("prototype", "UnityEngine/DetailPrototype", ParentName="DetailPrototype Set")]
[VisualLogicBlockDescription("Sets prototype (GameObject) property of DetailPrototype")]

public class DetailPrototypeprototypeSet : LogicBlock
{

public Variable DetailPrototypeIn;
public Variable prototypeIn;

public Variable DetailPrototypeOut;

/// <summary>
/// errorMessage
/// </summary>
[Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
public Variable errorMessage;  

/// <summary>
/// Registers the output triggers
/// </summary>
public override void OnInitializeDefaultData()
{
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

/// <summary>
/// Entry trigger for logic execution
/// </summary>
[EntryTrigger]
public void In()
{
// The `as` cast gives null both for a null input and for a value of another type, so either case
// takes the error branch.
var detailPrototype = DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
if(detailPrototype != null)
{
	  // A null prototypeIn casts to null and clears the prototype; a non-GameObject value throws.
	  detailPrototype.prototype = (UnityEngine.GameObject)prototypeIn.Value;
	  // The output holds the same reference as the input, already changed.
	  DetailPrototypeOut.Value = detailPrototype;
	  ActivateTrigger();
}
else
{
	  errorMessage.Value = "DetailPrototype is NULL";
	  ActivateTrigger("Error");
}
}

} 
// end DetailPrototypeprototypeSet

}
