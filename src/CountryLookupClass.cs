/*
 * Resolves IPv4 address text to a country code, English name or Japanese name by walking a binary
 * tree held in a GeoIP.dat file that the constructor reads whole into memory. Each public lookup
 * calls lookupCountryId, which turns the address into a number with addrToNum and follows one tree
 * branch per bit from the top down. The resulting id then indexes one of three static tables. The
 * byte array is the only instance state and is assigned only in the constructor, so lookups can
 * run in any order. A missing file, text that is not IPv4, or a walk that uses all 32 bits without
 * a leaf gives id 0.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace GeoIP
{
    /// <summary>
    /// GeoIP.dat(旧形式の国別データベース)からIPアドレスの国を調べる
    /// </summary>
    public class CountryLookupClass
    {
        /// <summary>
        /// これ以上のポインタは木の終わりで、引いた値が国の番号
        /// </summary>
        private const int COUNTRY_BEGIN = 16776960;

        /// <summary>
        /// GeoIP.datの中身 ファイルがなければnull
        /// </summary>
        private byte[] data;

        /// <summary>
        /// Form1 checks File.Exists after this and shows its own message, so a missing file does
        /// not throw here; every lookup then gives the unknown entry.
        /// </summary>
        public CountryLookupClass(String fileName)
        {
            // This check is what leaves data null for a missing path; lookupCountryId tests data
            // for null before anything else, which is how every lookup then returns id 0 without
            // touching the array.
            if (File.Exists(fileName))
            {
                // The whole file is held so each tree step is a plain array index. Record 0 is
                // read from byte 0, so the tree must start at the very beginning of the file.
                data = File.ReadAllBytes(fileName);
            }
        }

        /// <summary>
        /// IPアドレスを数値にする(先頭のオクテットが上位)
        /// </summary>
        public long addrToNum(IPAddress addr)
        {
            // A long is used because an address whose first octet is 128 or more is at least 2^31
            // and would turn negative in an int.
            long num = 0;
            foreach (byte b in addr.GetAddressBytes())
            {
                num = (num << 8) + b;
            }
            return num;
        }

        /// <summary>
        /// The three lookups share lookupCountryId and differ only in which table the id indexes,
        /// so asking for the code and both names walks the tree three times. Id 0 gives "--", "N/A"
        /// or "不明".
        /// </summary>
        public String lookupCountryCode(String str)
        {
            return countryCode[lookupCountryId(str)];
        }

        public String lookupCountryJName(String str)
        {
            return countryJName[lookupCountryId(str)];
        }

        public String lookupCountryName(String str)
        {
            return countryName[lookupCountryId(str)];
        }

        /// <summary>
        /// 国の番号を調べる IPv4アドレスでない文字列は0(不明)
        /// 6バイトのレコードが2つの3バイトのポインタ(0のビットなら前、1なら後)を持つ木を上位ビットからたどる
        /// </summary>
        private int lookupCountryId(String str)
        {
            IPAddress addr;
            // data is checked first so a missing file never reaches the parse. The tree is keyed
            // on 32 bits, so an IPv6 address such as "::1" is turned away here rather than walked
            // with its 128 bits.
            if (data == null || !IPAddress.TryParse(str, out addr) || addr.AddressFamily != AddressFamily.InterNetwork)
            {
                return 0;
            }
            long num = addrToNum(addr);
            // offset counts 6-byte records, not bytes; every walk starts at record 0.
            int offset = 0;
            // depth is the bit being tested, 31 for the top bit of the first octet down to 0, so
            // at most 32 records are read.
            for (int depth = 31; depth >= 0; depth--)
            {
                int pos = offset * 6 + (int)((num >> depth) & 1) * 3;
                // The pointer is three bytes, lowest first: bytes 1, 2, 0 give 1 + 2·256 + 0·65536
                // = 513. The value is below 2^24, so it fits an int as a positive number.
                int x = data[pos] | (data[pos + 1] << 8) | (data[pos + 2] << 16);
                if (x >= COUNTRY_BEGIN)
                {
                    // A leaf pointer of COUNTRY_BEGIN + 5 returns id 5, which indexes the sixth
                    // entry of each table.
                    return x - COUNTRY_BEGIN;
                }
                // A smaller value is the index of the next record, so the next step reads from
                // byte x·6 onward.
                offset = x;
            }
            // Reached only when all 32 bits are used without a leaf; that is reported as unknown,
            // the same as unparseable text.
            return 0;
        }

        // 国コードと英語名はlibGeoIPの国の表と同じ順番
        private static readonly String[] countryCode = {
            "--", "AP", "EU", "AD", "AE", "AF", "AG", "AI", "AL", "AM", "CW", "AO", "AQ", "AR",
            "AS", "AT", "AU", "AW", "AZ", "BA", "BB", "BD", "BE", "BF", "BG", "BH", "BI", "BJ",
            "BM", "BN", "BO", "BR", "BS", "BT", "BV", "BW", "BY", "BZ", "CA", "CC", "CD", "CF",
            "CG", "CH", "CI", "CK", "CL", "CM", "CN", "CO", "CR", "CU", "CV", "CX", "CY", "CZ",
            "DE", "DJ", "DK", "DM", "DO", "DZ", "EC", "EE", "EG", "EH", "ER", "ES", "ET", "FI",
            "FJ", "FK", "FM", "FO", "FR", "SX", "GA", "GB", "GD", "GE", "GF", "GH", "GI", "GL",
            "GM", "GN", "GP", "GQ", "GR", "GS", "GT", "GU", "GW", "GY", "HK", "HM", "HN", "HR",
            "HT", "HU", "ID", "IE", "IL", "IN", "IO", "IQ", "IR", "IS", "IT", "JM", "JO", "JP",
            "KE", "KG", "KH", "KI", "KM", "KN", "KP", "KR", "KW", "KY", "KZ", "LA", "LB", "LC",
            "LI", "LK", "LR", "LS", "LT", "LU", "LV", "LY", "MA", "MC", "MD", "MG", "MH", "MK",
            "ML", "MM", "MN", "MO", "MP", "MQ", "MR", "MS", "MT", "MU", "MV", "MW", "MX", "MY",
            "MZ", "NA", "NC", "NE", "NF", "NG", "NI", "NL", "NO", "NP", "NR", "NU", "NZ", "OM",
            "PA", "PE", "PF", "PG", "PH", "PK", "PL", "PM", "PN", "PR", "PS", "PT", "PW", "PY",
            "QA", "RE", "RO", "RU", "RW", "SA", "SB", "SC", "SD", "SE", "SG", "SH", "SI", "SJ",
            "SK", "SL", "SM", "SN", "SO", "SR", "ST", "SV", "SY", "SZ", "TC", "TD", "TF", "TG",
            "TH", "TJ", "TK", "TM", "TN", "TO", "TL", "TR", "TT", "TV", "TW", "TZ", "UA", "UG",
            "UM", "US", "UY", "UZ", "VA", "VC", "VE", "VG", "VI", "VN", "VU", "WF", "WS", "YE",
            "YT", "RS", "ZA", "ZM", "ME", "ZW", "A1", "A2", "O1", "AX", "GG", "IM", "JE", "BL",
            "MF", "BQ", "SS", "O1"
        };

        /// <summary>
        /// Read by lookupCountryName with the same id that indexes countryCode, so its entries must
        /// stay in the same order.
        /// </summary>
        private static readonly String[] countryName = {
            "N/A", "Asia/Pacific Region", "Europe", "Andorra", "United Arab Emirates",
            "Afghanistan", "Antigua and Barbuda", "Anguilla", "Albania", "Armenia", "Curacao",
            "Angola", "Antarctica", "Argentina", "American Samoa", "Austria", "Australia", "Aruba",
            "Azerbaijan", "Bosnia and Herzegovina", "Barbados", "Bangladesh", "Belgium",
            "Burkina Faso", "Bulgaria", "Bahrain", "Burundi", "Benin", "Bermuda",
            "Brunei Darussalam", "Bolivia", "Brazil", "Bahamas", "Bhutan", "Bouvet Island",
            "Botswana", "Belarus", "Belize", "Canada", "Cocos (Keeling) Islands",
            "Congo, The Democratic Republic of the", "Central African Republic", "Congo",
            "Switzerland", "Cote D'Ivoire", "Cook Islands", "Chile", "Cameroon", "China",
            "Colombia", "Costa Rica", "Cuba", "Cape Verde", "Christmas Island", "Cyprus",
            "Czech Republic", "Germany", "Djibouti", "Denmark", "Dominica", "Dominican Republic",
            "Algeria", "Ecuador", "Estonia", "Egypt", "Western Sahara", "Eritrea", "Spain",
            "Ethiopia", "Finland", "Fiji", "Falkland Islands (Malvinas)",
            "Micronesia, Federated States of", "Faroe Islands", "France",
            "Sint Maarten (Dutch part)", "Gabon", "United Kingdom", "Grenada", "Georgia",
            "French Guiana", "Ghana", "Gibraltar", "Greenland", "Gambia", "Guinea", "Guadeloupe",
            "Equatorial Guinea", "Greece", "South Georgia and the South Sandwich Islands",
            "Guatemala", "Guam", "Guinea-Bissau", "Guyana", "Hong Kong",
            "Heard Island and McDonald Islands", "Honduras", "Croatia", "Haiti", "Hungary",
            "Indonesia", "Ireland", "Israel", "India", "British Indian Ocean Territory", "Iraq",
            "Iran, Islamic Republic of", "Iceland", "Italy", "Jamaica", "Jordan", "Japan", "Kenya",
            "Kyrgyzstan", "Cambodia", "Kiribati", "Comoros", "Saint Kitts and Nevis",
            "Korea, Democratic People's Republic of", "Korea, Republic of", "Kuwait",
            "Cayman Islands", "Kazakhstan", "Lao People's Democratic Republic", "Lebanon",
            "Saint Lucia", "Liechtenstein", "Sri Lanka", "Liberia", "Lesotho", "Lithuania",
            "Luxembourg", "Latvia", "Libya", "Morocco", "Monaco", "Moldova, Republic of",
            "Madagascar", "Marshall Islands", "Macedonia", "Mali", "Myanmar", "Mongolia", "Macau",
            "Northern Mariana Islands", "Martinique", "Mauritania", "Montserrat", "Malta",
            "Mauritius", "Maldives", "Malawi", "Mexico", "Malaysia", "Mozambique", "Namibia",
            "New Caledonia", "Niger", "Norfolk Island", "Nigeria", "Nicaragua", "Netherlands",
            "Norway", "Nepal", "Nauru", "Niue", "New Zealand", "Oman", "Panama", "Peru",
            "French Polynesia", "Papua New Guinea", "Philippines", "Pakistan", "Poland",
            "Saint Pierre and Miquelon", "Pitcairn Islands", "Puerto Rico", "Palestinian Territory",
            "Portugal", "Palau", "Paraguay", "Qatar", "Reunion", "Romania", "Russian Federation",
            "Rwanda", "Saudi Arabia", "Solomon Islands", "Seychelles", "Sudan", "Sweden",
            "Singapore", "Saint Helena", "Slovenia", "Svalbard and Jan Mayen", "Slovakia",
            "Sierra Leone", "San Marino", "Senegal", "Somalia", "Suriname", "Sao Tome and Principe",
            "El Salvador", "Syrian Arab Republic", "Swaziland", "Turks and Caicos Islands", "Chad",
            "French Southern Territories", "Togo", "Thailand", "Tajikistan", "Tokelau",
            "Turkmenistan", "Tunisia", "Tonga", "Timor-Leste", "Turkey", "Trinidad and Tobago",
            "Tuvalu", "Taiwan", "Tanzania, United Republic of", "Ukraine", "Uganda",
            "United States Minor Outlying Islands", "United States", "Uruguay", "Uzbekistan",
            "Holy See (Vatican City State)", "Saint Vincent and the Grenadines", "Venezuela",
            "Virgin Islands, British", "Virgin Islands, U.S.", "Vietnam", "Vanuatu",
            "Wallis and Futuna", "Samoa", "Yemen", "Mayotte", "Serbia", "South Africa", "Zambia",
            "Montenegro", "Zimbabwe", "Anonymous Proxy", "Satellite Provider", "Other",
            "Aland Islands", "Guernsey", "Isle of Man", "Jersey", "Saint Barthelemy",
            "Saint Martin", "Bonaire, Saint Eustatius and Saba", "South Sudan", "Other"
        };

        /// <summary>
        /// Japanese names read by lookupCountryJName with that same id; entry 0 "不明" is what a
        /// missing file, IPv6 text and unknown networks give in the tests.
        /// </summary>
        private static readonly String[] countryJName = {
            "不明", "アジア太平洋地域", "ヨーロッパ", "アンドラ", "アラブ首長国連邦", "アフガニスタン", "アンティグア・バーブーダ", "アングイラ",
            "アルバニア", "アルメニア", "キュラソー", "アンゴラ", "南極大陸", "アルゼンチン", "米領サモア", "オーストリア", "オーストラリア連邦",
            "アルーバ", "アゼルバイジャン", "ボスニア・ヘルツェゴビナ", "バルバドス", "バングラデシュ", "ベルギー", "ブルキナファソ", "ブルガリア",
            "バーレーン", "ブルンジ", "ベナン", "バーミューダ", "ブルネイ・ダルサラーム国", "ボリビア", "ブラジル", "バハマ", "ブータン", "ブーベ島",
            "ボツワナ", "ベラルーシ", "ベリーズ", "カナダ", "ココス (キーリング) 諸島", "コンゴ民主共和国", "中央アフリカ共和国", "コンゴ", "スイス",
            "コートジボワール", "クック諸島", "チリ", "カメルーン", "中国", "コロンビア", "コスタリカ", "キューバ", "カーボヴェルデ", "クリスマス島",
            "キプロス", "チェコ共和国", "ドイツ", "ジブチ", "デンマーク", "ドミニカ", "ドミニカ共和国", "アルジェリア", "エクアドル", "エストニア",
            "エジプト", "西サハラ", "エリトリア国", "スペイン", "エチオピア", "フィンランド", "フィジー", "フォークランド諸島 (マルビナス)",
            "ミクロネシア連邦", "フェロー諸島", "フランス", "サンマルタン (オランダ領)", "ガボン", "英国", "グレナダ", "グルジア", "仏領ギアナ",
            "ガーナ", "ジブラルタル", "グリーンランド", "ガンビア", "ギニア", "グアドループ", "赤道ギニア", "ギリシャ",
            "サウスジョージア及びサウスサンドウィッチ諸島", "グアテマラ", "グアム", "ギニアビサウ", "ガイアナ", "香港", "ハード島及びマクドナルド諸島",
            "ホンジュラス", "クロアチア", "ハイチ", "ハンガリー", "インドネシア", "アイルランド", "イスラエル", "インド", "英国インド洋領土",
            "イラク", "イラン・イスラム共和国", "アイスランド", "イタリア", "ジャマイカ", "ヨルダン", "日本", "ケニア", "キルギスタン", "カンボジア",
            "キリバス", "コモロ", "セントクリストファー・ネーヴィス", "朝鮮民主主義人民共和国", "大韓民国 (韓国)", "クウェート", "ケイマン諸島",
            "カザフスタン", "ラオス人民民主共和国", "レバノン", "セントルシア", "リヒテンシュタイン", "スリランカ", "リベリア", "レソト", "リトアニア",
            "ルクセンブルク", "ラトビア", "リビア", "モロッコ", "モナコ", "モルドバ共和国", "マダガスカル", "マーシャル諸島", "北マケドニア", "マリ",
            "ミャンマー", "モンゴル国", "マカオ", "北マリアナ諸島", "マルティニーク", "モーリタニア", "モントセラト", "マルタ", "モーリシャス",
            "モルディブ", "マラウイ", "メキシコ", "マレーシア", "モザンビーク", "ナミビア", "ニューカレドニア", "ニジェール", "ノーフォーク島",
            "ナイジェリア", "ニカラグア", "オランダ", "ノルウェー", "ネパール", "ナウル", "ニウエ", "ニュージーランド", "オマーン", "パナマ",
            "ペルー", "仏領ポリネシア", "パプアニューギニア", "フィリピン", "パキスタン", "ポーランド", "サンピエール及びミクロン", "ピトケアン",
            "プエルトリコ", "パレスチナ", "ポルトガル", "パラオ", "パラグアイ", "カタール", "レユニオン", "ルーマニア", "ロシア連邦", "ルワンダ",
            "サウジアラビア", "ソロモン諸島", "セーシェル", "スーダン", "スウェーデン", "シンガポール", "セントヘレナ、アセンション及びトリスタン・ダ・クーニャ",
            "スロベニア", "スヴァールバル及びヤンマイエン", "スロバキア", "シエラレオネ", "サンマリノ", "セネガル", "ソマリア", "スリナム",
            "サントメ・プリンシペ", "エルサルバドル", "シリア・アラブ共和国", "エスワティニ", "タークス及びカイコス諸島", "チャド", "フランス南方領土",
            "トーゴ", "タイ", "タジキスタン", "トケラウ", "トルクメニスタン", "チュニジア", "トンガ", "東ティモール", "トルコ",
            "トリニダード・トバゴ", "ツバル", "台湾", "タンザニア連合共和国", "ウクライナ", "ウガンダ", "アメリカ合衆国外諸島", "米国", "ウルグアイ",
            "ウズベキスタン", "聖庁 (バチカン市国)", "セントビンセント及びグレナディーン諸島", "ベネズエラ", "英領ヴァージン諸島", "米領ヴァージン諸島",
            "ベトナム", "バヌアツ", "ワリー及びフテュナ", "サモア", "イエメン", "マヨット", "セルビア", "南アフリカ", "ザンビア", "モンテネグロ",
            "ジンバブエ", "匿名プロキシ", "衛星プロバイダ", "その他", "オーランド諸島", "ガーンジー", "マン島", "ジャージー", "サンバルテルミ",
            "サンマルタン (仏領)", "ボネール、シントユースタティウス及びサバ", "南スーダン", "その他"
        };
    }
}
