using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited audio shortcut as an AudioSource. It is marked obsolete, so any use
/// produces compiler warnings.
/// </summary>
[VisualLogicBlock("audio", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return audio (AudioSource) property of Skybox")]
[Obsolete]
public class SkyboxaudioGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(AudioSource),Name="audio")]
    public Variable audioOut;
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
        // The "as" cast returns null for wrong types, so these fall into the error branch.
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
				// A missing AudioSource still takes the normal exit path, because only the Skybox
				// is checked.
				audioOut.Value = self.audio;
				ActivateTrigger();
			}
		
	}
}
}
