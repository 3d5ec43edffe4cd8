/*
 * Sets the name of a mesh from nameIn as an Obsolete-marked logic block; a missing mesh sets an
 * error message and fires Error, otherwise the renamed mesh goes out through MeshOut before the
 * next trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets name (String) property of Mesh")]
    [VisualLogicBlock("name", "UnityEngine/Mesh",ParentName="[Inherited] Mesh Set")]
    [System.Obsolete]
    public class MeshnameSet : LogicBlock
    {
        public Variable MeshIn;
        [Parameter(VariableType.In, typeof(String), Name = "name")]
        public Variable nameIn;
        public Variable MeshOut;
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

		[EntryTrigger]
        public void In()
        {
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			var checkNotNull = mesh != null;
			if (!checkNotNull)
			{
			     errorMessage.Value="Mesh is NULL"; 
			     ActivateTrigger("Error"); 
			     return;
			}
			
			if (checkNotNull)
			{
			    // Casting to String is a reference conversion, so a null nameIn passes through to
			    // the name setter, while a value of any other type throws.
			    mesh.name = (System.String)nameIn.Value;
			    MeshOut.Value=mesh;
			    ActivateTrigger();
			    return;
			}
        }
    }
}
