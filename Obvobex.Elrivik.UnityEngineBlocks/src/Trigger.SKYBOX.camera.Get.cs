using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited camera shortcut of the Skybox. It is marked obsolete, so any use warns at
/// compile time.
/// </summary>
[VisualLogicBlock("camera", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return camera (Camera) property of Skybox")]
[Obsolete]
public class SkyboxcameraGet : LogicBlock
{
    public Variable SkyboxIn;
    public Variable cameraOut;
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
        // A null or non-Skybox input is routed to the Error trigger with a fixed message.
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
				// The value is written as returned, so it may be null without raising Error.
				cameraOut.Value = self.camera;
				ActivateTrigger();
			}
		
	}
}
}
