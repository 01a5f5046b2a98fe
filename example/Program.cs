using System;
using System.Globalization;
using IXVANOR.GenericCam.TranslationResources;

// Messages come back in the chosen culture, or in the neutral text where no translation ships.
GenericCamMessageResources.Culture = new CultureInfo("de-DE");
// Each message property reads its text in the Culture set just above.
Console.WriteLine(GenericCamMessageResources.TDMGC0001);
Console.WriteLine(GenericCamMessageResources.TDMGC0036);
// Looking up by code string gives null for an unknown code instead of throwing.
Console.WriteLine(GenericCamMessageResources.ResourceManager.GetString("TDMGC0024", GenericCamMessageResources.Culture));
