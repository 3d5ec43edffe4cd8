using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited renderer shortcut of the Skybox. It is marked obsolete, so any use
/// produces compiler warnings.
/// </summary>
[VisualLogicBlock("renderer", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return renderer (Renderer) property of Skybox")]
[Obsolete]
public class SkyboxrendererGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Renderer),Name="renderer")]
    public Variable rendererOut;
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
        // Both an empty input and a wrong-typed input reach the Error trigger through this cast.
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
				// The value is written as returned, so a null result exits normally.
				rendererOut.Value = self.renderer;
				ActivateTrigger();
			}
		
	}
}
}
