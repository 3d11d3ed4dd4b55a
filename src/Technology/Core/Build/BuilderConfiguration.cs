/*
 * Build configurations numbered zero to two, from Debug through Beta to Release.
 */
namespace Technology.Core.Build { 
	public enum BuilderConfiguration {
		Debug  =0,
		Beta =1,
		Release =2,
	} 
}
