using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited collider2D shortcut of the Skybox. Unlike most siblings, this block
/// carries no Obsolete mark.
/// </summary>
[VisualLogicBlock("collider2D", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Skybox")]
public class Skyboxcollider2DGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Collider2D),Name="collider2D")]
    public Variable collider2dOut;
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
        // The "as" cast yields null for wrong types, so those also take the error branch.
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
				// A missing Collider2D still takes the normal exit path, because only the Skybox
				// itself is checked.
				collider2dOut.Value = self.collider2D;
				ActivateTrigger();
			}
		
	}
}
}
