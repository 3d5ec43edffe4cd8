using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited rigidbody2D shortcut of the Skybox. Unlike its siblings, this block
/// carries no Obsolete mark.
/// </summary>
[VisualLogicBlock("rigidbody2D", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Skybox")]
public class Skyboxrigidbody2DGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Rigidbody2D),Name="rigidbody2D")]
    public Variable rigidbody2dOut;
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
        // Both a wrong-typed input and a destroyed Skybox end up failing the null check below.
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
				// A null result is stored as is and does not raise Error. Only a missing Skybox
				// does.
				rigidbody2dOut.Value = self.rigidbody2D;
				ActivateTrigger();
			}
		
	}
}
}
