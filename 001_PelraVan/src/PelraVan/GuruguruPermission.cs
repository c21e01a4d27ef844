/*
 * Reports whether camera access is granted, treating it as granted below API level 23; camera-roll
 * access always reports false.
 */
using UnityEngine;
namespace PelraVan {
	// for Android permisssion
	public class GuruguruPermission {
		public static bool isPermissionCameraroll(){
			return false;
		}
		public static bool isPermissionCamera(){
			// Permission Request はAPIレベル23以降で動く（最新は28)
			if (GuruguruPermissionRaw.getAPILevel() >= 23) {
				if (GuruguruPermissionRaw.isPermissionCamera()) {
					return true;
				} else {	
					return false;
				}
			} else {
				return true;
			}
		}
		
	}
}
