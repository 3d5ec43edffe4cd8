/*
 * Exposes the synchronous AssetBundle.Load, by name and type, as a block. In reads the bundle from
 * AssetBundleIn. With a bundle present it writes the loaded UnityEngine.Object to result, copies
 * nameIn and typeIn to nameOut and typeOut, and fires the parameterless trigger; otherwise it
 * writes a message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AssetBundle.Load()

Input parameters:
 - AssetBundle Instance (AssetBundle)
 - name (String)
 - type (Type)

Output parameters:
 - name (String)
 - type (Type)
 - result (UnityEngine.Object)
")]
    [VisualLogicBlock("Load", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do" )]
    public class AssetBundleLoadDo1 : LogicBlock
    {
        public Variable AssetBundleIn;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]
        public Variable errorMessage;
        [Parameter( VariableType.In, typeof( String ), Name = "name" )]
        public Variable nameIn;
        [Parameter( VariableType.Out, typeof( String ), Name = "name" )]
        public Variable nameOut;
        [Parameter( VariableType.In, typeof( Type ), Name = "type" )]
        public Variable typeIn;
        [Parameter( VariableType.Out, typeof( Type ), Name = "type" )]
        public Variable typeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        } 

        [EntryTrigger]
        public void In( )
        {
            var AssetBundle = AssetBundleIn.Value as AssetBundle;
            if( AssetBundle == null )
            {
                errorMessage.Value = "AssetBundle Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // The casts run before Load. A name that is not a string, or a type that is not a
                // System.Type, throws InvalidCastException and skips both echoes and the trigger.
                result.Value = AssetBundle.Load((string)(nameIn.Value),(System.Type)(typeIn.Value));
                // The echoes come after the load, so nameOut and typeOut change only when Load
                // returned without throwing.
                nameOut.Value = nameIn.Value;
                typeOut.Value = typeIn.Value;
                ActivateTrigger( );
            }
        } 
    }
}
