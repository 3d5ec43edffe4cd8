using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited guiText shortcut of the Skybox. It is marked obsolete, so any use produces
/// compiler warnings.
/// </summary>
[VisualLogicBlock("guiText", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return guiText (GUIText) property of Skybox")]
[Obsolete]
public class SkyboxguiTextGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(GUIText),Name="guiText")]
    public Variable guitextOut;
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
        // A missing, destroyed or wrong-typed input fails the check below and fires Error.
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
				guitextOut.Value = self.guiText;
				ActivateTrigger();
			}
		
	}
}
}
