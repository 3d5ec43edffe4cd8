using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited guiTexture shortcut of the Skybox. It is marked obsolete, so any use
/// produces compiler warnings.
/// </summary>
[VisualLogicBlock("guiTexture", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Skybox")]
[Obsolete]
public class SkyboxguiTextureGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(GUITexture),Name="guiTexture")]
    public Variable guitextureOut;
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
        // The "as" cast turns wrong types into null, so they share the error branch with empty
        // input.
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
				// The value is written as returned, so a null result does not raise Error.
				guitextureOut.Value = self.guiTexture;
				ActivateTrigger();
			}
		
	}
}
}
