/*
 * Translates an English district name into its Devanagari spelling. Matching ignores case, and any
 * name that is not listed returns "Invalid".
 */
using System;

public class DistrictInHindi
{
	public DistrictInHindi()
	{}

    /// <summary>
    /// Lowercases the input before matching, so "Bhopal" and "BHOPAL" both match. Whitespace is not
    /// trimmed, so " bhopal" gives "Invalid", and a null input throws.
    /// </summary>
    public String fnConvert(string strEng)
    {
        switch (strEng.ToLower())
        {
            case "balaghat":
                return "बालाघाट";
            case "chhindwara":
                return "छिंदवाड़ा";
            case "jabalpur":
                return "जबलपुर";
            case "katni":
                return "कटनी";
            case "mandla":
                return "मण्डला";
            case "dindori":
                return "डिंडोरी";
            case "narsinghpur":
                return "नरसिंहपुर";
            case "seoni":
                return "सिवनी";
            case "bhopal":
                return "भोपाल";
            case "raisen":
                return "रायसेन";
            case "rajgarh":
                return "राजगढ़";
            case "sehore":
                return "सिहोर";
            case "vidisha":
                return "विदिशा";
            case "betul":
                return "बैतूल";
            case "hoshangabad":
                return "होशंगाबाद";
            case "harda":
                return "हरदा";
            case "gwalior":
                return "ग्वालियर";
            case "guna":
                return "गुना";
            // Two spellings, with and without the space, map to the same Hindi name; "agar malwa"
            // and "agarmalwa" are handled the same way.
            case "ashoknagar":
                return "अशोक नगर";
            case "ashok nagar":
                return "अशोक नगर";
            case "datia":
                return "दतिया";
            case "shivpuri":
                return "शिवपुरी";
            case "indore":
                return "इंदौर";
            case "dhar":
                return "धार";
            case "jhabua":
                return "झाबुआ";
            case "alirajpur":
                return "अलीराजपुर";
            case "khandwa":
                return "खंडवा";
            case "burhanpur":
                return "बुरहानपुर";
            case "khargone":
                return "खरगोन";
            case "barwani":
                return "बड़वानी";
            case "rewa":
                return "रीवा";
            case "satna":
                return "सतना";
            case "sidhi":
                return "सिधी";
            case "singrauli":
                return "सिंगरौली";
            case "sagar":
                return "सागर";
            case "chhatarpur":
                return "छतरपुर";
            case "damoh":
                return "दमोह";
            case "panna":
                return "पन्ना";
            case "tikamgarh":
                return "टिकमगढ़";
            case "ujjain":
                return "उज्जैन";
            case "dewas":
                return "देवास";
            case "mandsaur":
                return "मंदसौर";
            case "neemuch":
                return "नीमच";
            case "ratlam":
                return "रतलाम";
            case "shajapur":
                return "शाजापुर";
            case "agar malwa":
                return "आगर मालवा";
            case "agarmalwa":
                return "आगर मालवा";
            case "bhind":
                return "भिंड";
            case "morena":
                return "मुरैना";
            case "sheopur":
                return "श्योपुर";
            case "anuppur":
                return "अनुपपुर";
            case "shahdol":
                return "शहडोल";
            case "umaria":
                return "उमरिया";
            default:
                break;
        }
        // Reached for any name with no case above; callers compare against this literal to detect
        // an unknown district.
        return "Invalid";
    }
}
