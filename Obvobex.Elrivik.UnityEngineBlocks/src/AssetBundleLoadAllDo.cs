/*
 * Exposes AssetBundle.LoadAll, filtered by type, as a block. In checks the bundle from
 * AssetBundleIn, loads every object of the type read from typeIn into result, and copies typeIn to
 * typeOut so later blocks can reuse it. A missing bundle goes to the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AssetBundle.LoadAll()

Input parameters:
 - AssetBundle Instance (AssetBundle)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Object[])
")]
    [VisualLogicBlock("LoadAll", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do" )]
    public class AssetBundleLoadAllDo : LogicBlock
    {
        public Variable AssetBundleIn;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]
        public Variable errorMessage;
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
                // A null typeIn passes through the cast as null. A value that is not a System.Type
                // throws InvalidCastException before any output is written.
                result.Value = AssetBundle.LoadAll((System.Type)(typeIn.Value));
                typeOut.Value = typeIn.Value;
                ActivateTrigger( );
            }
        } 
    }
}
