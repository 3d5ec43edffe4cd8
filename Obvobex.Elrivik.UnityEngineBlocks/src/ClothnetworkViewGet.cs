/*
 * Copies the networkView property of the Cloth in ClothIn into networkviewOut, then fires the
 * unnamed trigger. A null or non-Cloth input takes the other branch, which writes errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("networkView", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Get")]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of Cloth")]
    [System.ObsoleteAttribute]
    public class ClothnetworkViewGet: LogicBlock {
        public Variable ClothIn;
        [Parameter(VariableType.Public, typeof(NetworkView), Name = "networkView")]
        public Variable networkviewOut;
        [Parameter(VariableType.Public, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData() {
            // Exit and Error must be registered before In runs, since In activates both by name or
            // by default.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In() {
            Cloth ClothIn = this.ClothIn.Value as Cloth;
            bool ValidObject = ClothIn != null;
            // A value of another type was already turned into null by the as cast, so this branch
            // also covers wrong wiring.
            if((!ValidObject)) {
                errorMessage.Value = @"Cloth is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if((((ValidObject) 
                        == (true)) 
                        == (true)))
            {
                // The output is assigned before the trigger so downstream blocks read it, and it
                // may be null if no NetworkView exists.
                networkviewOut.Value = ClothIn.networkView;
                ActivateTrigger();
                return;
            }
        }
    }
}
