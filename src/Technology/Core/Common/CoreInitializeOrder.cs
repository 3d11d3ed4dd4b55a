/*
 * Priority values for initializing core services, declared in descending order from CRASHLOGGING
 * at 110 down to LOWEST at 0, mostly ten apart.
 */
using UnityEngine;

namespace Technology.Core.Common
{ 
    public enum CoreInitializeOrder 
    {
        CRASHLOGGING            = 110,
		PERSISTENCE				= 100,
        ARMORY_NETWORK          = 90,
        ARMORY_AUTHENTICATION   = 80,
        ARMORY_ONLINESERVICES   = 70,
        ARMORY                  = 60,
        ONLINE_PERSISTENCE      = 50,
        FIRST_PARTY             = 40,
        THIRD_PARTY             = 30,
        LOWEST                  = 0  
    } 
}
