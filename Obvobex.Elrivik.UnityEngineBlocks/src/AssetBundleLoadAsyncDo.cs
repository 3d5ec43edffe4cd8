/*
 * Starts an asynchronous asset load from a bundle as a block. In takes the bundle from
 * AssetBundleIn plus a name and a type. It stores the AssetBundleRequest returned by LoadAsync in
 * result, then echoes name and type to their out variables before firing the parameterless
 * trigger. The request is only started here; this block does not wait for it to finish.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AssetBundle.LoadAsync()

Input parameters:
 - AssetBundle Instance (AssetBundle)
 - name (String)
 - type (Type)

Output parameters:
 - name (String)
 - type (Type)
 - result (AssetBundleRequest)
")]
    [VisualLogicBlock("LoadAsync", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do" )]
    public class AssetBundleLoadAsyncDo : LogicBlock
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
                // Both inputs are cast before the call. A null name or type becomes null, while a
                // value of the wrong type throws InvalidCastException and leaves every output and
                // trigger untouched.
                result.Value = AssetBundle.LoadAsync((string)(nameIn.Value),(System.Type)(typeIn.Value));
                nameOut.Value = nameIn.Value;
                typeOut.Value = typeIn.Value;
                ActivateTrigger( );
            }
        } 
    }
}
