using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited light shortcut of the Skybox. It is marked obsolete, so any use produces
/// compiler warnings.
/// </summary>
[VisualLogicBlock("light", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return light (Light) property of Skybox")]
[Obsolete]
public class SkyboxlightGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Light),Name="light")]
    public Variable lightOut;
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
        // The "as" cast yields null for wrong types, so they share the NULL error message.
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
				// A missing Light still takes the normal exit path, and only a missing Skybox
				// raises Error.
				lightOut.Value = self.light;
				ActivateTrigger();
			}
		
	}
}
}
