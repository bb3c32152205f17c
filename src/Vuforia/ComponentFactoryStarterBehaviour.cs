/*
 * In Awake, scans its own type by reflection for methods marked FactorySetter and calls each one.
 * The single such method installs a VuforiaBehaviourComponentFactory as
 * BehaviourComponentFactory.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Vuforia
{
/// <summary>
/// This MonoBehaviour is used to trigger the static constructor of the BehaviourComponentFactory
/// from the main thread - this is necessary because the internal SDK initialization requires
/// all Vuforia assemblies to be loaded, and setting Application.runInBackground = true
/// causes the SDK to be initialized from a non-main thread, which results in incomplete
/// and corrupted assemblies.
/// </summary>
public class ComponentFactoryStarterBehaviour : MonoBehaviour
{
    #region MONOBEHAVIOUR_METHODS

    void Awake()
    {
        // DeclaredOnly limits the scan to methods declared on the runtime type itself, covering
        // public and non-public instance methods alike.
        var methods = GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).ToList();
        methods.AddRange(GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        foreach (var method in methods)
        {
            foreach (var attribute in method.GetCustomAttributes(true))
            {
                if (attribute is FactorySetter)
                {
                    // Cast registered methods as functions with zero arguments
                    var methodAsFunc = Delegate.CreateDelegate(typeof(Action), this, method) as Action;
                    // A marked method must take no parameters and return void to bind as an
                    // Action.
                    if (methodAsFunc != null)
                        methodAsFunc(); // Call the method
                }
            }
        }
    }
    #endregion // MONOBEHAVIOUR_METHODS


    #region PRIVATE_METHODS

    [FactorySetter]
    private void SetBehaviourComponentFactory()
    {
        Debug.Log("Setting BehaviourComponentFactory");
        // Replaces any factory already assigned to Instance.
        BehaviourComponentFactory.Instance = new VuforiaBehaviourComponentFactory();
    }

    #endregion
}
}
