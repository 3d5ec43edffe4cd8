using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited animation shortcut of the Skybox. It is marked obsolete, so any use
/// produces compiler warnings.
/// </summary>
[VisualLogicBlock("animation", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return animation (Animation) property of Skybox")]
[Obsolete]
public class SkyboxanimationGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Animation),Name="animation")]
    public Variable animationOut;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(string),Name="Error Message")]
    public Variable errorMessage;
    

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        // A wrong-typed or destroyed input fails the null check below and fires Error.
        Skybox self = SkyboxIn.Value as Skybox;
		bool _nullCheck = (self != null);
		
		if (!_nullCheck) 
		{
		    errorMessage.Value = "Skybox is NULL";
		    ActivateTrigger("Error");
		    return;
		}
		
		if (_nullCheck == true) 
			{
				// The result is written as returned, so it may be null without raising Error.
				animationOut.Value = self.animation;
				ActivateTrigger();
			}
		
	}
}
}
