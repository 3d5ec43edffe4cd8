/*
 * Reads the prototypeTexture of a DetailPrototype as a visual logic block: In casts the input
 * variable, copies the Texture2D reference to prototypetextureOut and calls ActivateTrigger with
 * no name, or writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[prototypeTexture]

    [VisualLogicBlock("prototypeTexture", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Get")]

    [VisualLogicBlockDescription( "Return prototypeTexture (Texture2D) property of DetailPrototype")]
    public class DetailPrototypeprototypeTextureGet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable prototypetextureOut;
        [Parameter(VariableType.DynamicValue, typeof(System.String), Name="Error Message") ]
        public Variable errorMessage;
   
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {

            // The as cast makes both an empty input and a mistyped one null.
            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            // Only the prototype is checked, so a prototype whose texture is null still takes case
            // 1 and outputs null.
            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    prototypetextureOut.Value = ( detailPrototype.prototypeTexture );
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    // prototypetextureOut keeps its earlier value here.
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
