/*
 * Wraps AssetBundle.GetInstanceID as a visual logic block. The entry trigger In reads the bundle
 * from AssetBundleIn. If a bundle is present, it writes the integer id to result and fires the
 * parameterless trigger; otherwise it writes a message and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Do" )]
    [VisualLogicBlockDescription(@"AssetBundle.GetInstanceID()

Input parameters:
 - AssetBundle Instance (AssetBundle)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class AssetBundleGetInstanceIDDo : LogicBlock
    {
        public Variable AssetBundleIn;
        [Parameter( VariableType.Out, typeof( String ), Name = "Error Message" )]
        public Variable errorMessage;
        [Parameter( VariableType.Out, typeof( int ), Name = "result" )]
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
            // This null test also catches values that are not an AssetBundle, because the as cast
            // turns them into null.
            if( AssetBundle == null )
            {
                errorMessage.Value = "AssetBundle Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                result.Value = AssetBundle.GetInstanceID();
                ActivateTrigger( );
            }
        } 
    }
}
