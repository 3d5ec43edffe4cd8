/*
 * Assigns prototypeTexture on a DetailPrototype as a visual logic block: In casts the input,
 * writes the Texture2D from prototypeTextureIn, passes the same instance to DetailPrototypeOut and
 * calls ActivateTrigger with no name; a missing prototype sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Access [DetailPrototype].[prototypeTexture]

    [VisualLogicBlock("prototypeTexture", "UnityEngine/DetailPrototype",
  ParentName= "DetailPrototype Set")]

    [VisualLogicBlockDescription( "Sets prototypeTexture (Texture2D) property of DetailPrototype")]
    public class DetailPrototypeprototypeTextureSet : LogicBlock
    {
        public Variable DetailPrototypeIn;
        public Variable prototypeTextureIn;
        public Variable DetailPrototypeOut;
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

            DetailPrototype detailPrototype = (DetailPrototypeIn.Value as DetailPrototype);

            switch(detailPrototype!=null ? 1 : 0)
            {
                case 1:
                    // Only the prototype is checked for null, and the texture input is cast and
                    // assigned without any check of its own.
                    detailPrototype.prototypeTexture = ( (Texture2D) prototypeTextureIn.Value);
                    // The output is the modified input object itself, since DetailPrototype is a
                    // class.
                    DetailPrototypeOut.Value=detailPrototype;
                    ActivateTrigger();
                    break;
                case 0:
                    errorMessage.Value = ( "DetailPrototype is NULL");
                    ActivateTrigger("Error");
                    break;
            }
        }
    }
}
