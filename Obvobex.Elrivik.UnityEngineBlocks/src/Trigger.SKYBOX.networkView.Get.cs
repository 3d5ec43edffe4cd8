using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited networkView shortcut of the Skybox. It is marked obsolete, so any use
/// produces compiler warnings.
/// </summary>
[VisualLogicBlock("networkView", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return networkView (NetworkView) property of Skybox")]
[Obsolete]
public class SkyboxnetworkViewGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(NetworkView),Name="networkView")]
    public Variable networkviewOut;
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
        // Any value that is not a Skybox becomes null here and is reported with the NULL message.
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
				// A missing NetworkView still takes the normal exit path, because only the Skybox
				// itself is checked.
				networkviewOut.Value = self.networkView;
				ActivateTrigger();
			}
		
	}
}
}
