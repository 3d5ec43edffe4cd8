using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// DetailPrototype prototype get block
/// </summary>
[VisualLogicBlock("prototype", "UnityEngine/DetailPrototype", ParentName="DetailPrototype Get")]
[VisualLogicBlockDescription("Return prototype (GameObject) property of DetailPrototype")]

public class DetailPrototypeprototypeGet : LogicBlock
{

/// <summary>
/// The input is read with "as", so a null or wrongly typed value takes the Error path instead of
/// throwing.
/// </summary>
public Variable DetailPrototypeIn;
public Variable prototypeOut;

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
var detailPrototype = DetailPrototypeIn.Value as UnityEngine.DetailPrototype;
if(detailPrototype != null)
{
	  // The GameObject is passed by reference as returned by the property.
	  prototypeOut.Value = detailPrototype.prototype;
	  ActivateTrigger();
}
else
{
	  // This message is written both for a null input and for a value of another type.
	  errorMessage.Value = "DetailPrototype is NULL";
	  ActivateTrigger("Error");
}
}

} 
// end DetailPrototypeprototypeGet

}
