/*
 * Holds the game's shared settings as static members of one class: service endpoint prefixes,
 * contact and share strings, leaderboard ids, on-screen text in Vietnamese, star tables, colour
 * codes and the prompt and hint text for every stage of every category. Apart from runtime flags
 * that other code can read and set, nothing here does any work except one string concatenation
 * that reads Application.identifier when the type is initialised. Readonly fields keep their
 * references fixed, but their arrays stay writable element by element. The bool flags and the
 * stage text arrays are plain static fields, so any assignment to them changes the value for the
 * whole running game.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so it is always reached through the type name and an instance would
/// carry no state of its own.
/// </summary>
public class Contants
{

    /// <summary>
    /// Ends with an empty package_name query value, so the string is not a complete request until a
    /// value is appended after it. URL_NODE_DATA below has the same shape.
    /// </summary>
    public static readonly string URL_ADS = "http://ads.adserver.example/v2/get.php?package_name=";
    public static readonly string URL_NODE_DATA = "http://nodedata.adserver.example/get.php?package_name=";
    /// <summary>
    /// Unlike the two prefixes above, this one is finished when the type is initialised.
    /// Application.identifier is read once and joined in, so later reads of the field never pick up
    /// a different identifier.
    /// </summary>
    public static readonly string URL_MORE_GAME = "http://cpibe.adserver.example/api/v1/get_campaign?package_name=" + Application.identifier + "&ad_format=native";

    public static readonly string EMAIL = "contact@puzzlestudio.example";
    /// <summary>
    /// After the leading '#', the text matches the start of STR_ALL_GAME index 24.
    /// </summary>
    public static readonly string HASH_TAG = "#bietchetlien";
    public static readonly float AnimationDuration = 0.15f;
    /// <summary>
    /// Holds 3, which is also the number of rows in STAR_ANSWER, STAR_CONTINUE and LEADERBOAD_ID.
    /// </summary>
    public static readonly int TOTAL_CATEGORY = 3;
    public static readonly string URL_FEEDBACK = "https://goo.gl/forms/FEEDBACK_FORM_ID";
    /// <summary>
    /// Pairs with MOREGAME_HOME_HEIGHT below to give a 300 by 250 size.
    /// </summary>
    public static readonly int MOREGAME_HOME_WIDTH = 300;
    public static readonly int MOREGAME_HOME_HEIGHT = 250;
    /// <summary>
    /// An array holds 28 strings, reached only by position (0 to 27), so inserting or removing one
    /// shifts every later index. Index 0 is a notice title and 1 asks for wifi or 3G. Indices 3 to
    /// 6 and 7 to 10 are two confirm dialogs (replay, quit) with title, warning, yes and no. Index
    /// 11 ends with a space and index 12 is the fragment "s!" plus a newline, so they read as text
    /// around a record value. Index 24 is an identifier-like token rather than display text.
    /// </summary>
    public static readonly string[] STR_ALL_GAME =  new string[]
    {
        "Thông báo!",
        "Kết nối wifi hoặc 3G để sử dụng chức năng này",
        "Không tải được dữ liệu quảng cáo. Vui lòng thử lại sau!",
        "Bạn muốn chơi lại không?",
        "Chơi lại sẽ mất kỷ lục và giai đoạn chơi hiện tại!",
        "Chơi chứ",
        "Không dám",
        "Bạn muốn thoát không?",
        "Thoát sẽ mất kỷ lục và giai đoạn chơi hiện tại!",
        "Thoát",
        "Không",
        "Bạn đã chiến thắng với kỷ lúc mới là ",
        "s!\n",
        "Xin chúc mừng bạn!",
        "Bạn đã hoàn thành hết các màn chơi",
        "Bọn mình đang cong đít lên để làm tiếp các màn chơi mới!",
        "Chú ý",
        "Bạn chưa đăng nhập Google Play! Vào Setting đăng nhập tài khoản google để xem bảng xếp hạng nhé.",
        "Vào game để nhận sao nào",
        "Thông báo",
        "Đã có phiên bản mới nhất. Bạn có muốn cập nhật không?",
        "Luôn",
        "Để sau",
        "Bạn đã nhận ",
        "bietchetlien_category",
        "Xem hết quảng cáo để biết đáp án nhé",
        "Đáp án",
        "Không xem"
    };
    public static readonly string URL_ANDROID = "#linkAndroid";

    /// <summary>
    /// One id per row, three in all, indexed 0 to 2.
    /// </summary>
    public static readonly string[] LEADERBOAD_ID = new string[] {
        "LEADERBOARD_ID_0",
        "LEADERBOARD_ID_1",
        "LEADERBOARD_ID_2"
	};
    //--------------CheckDevice--------
    public static bool IS_LOGIN_GAMECENTER=false;

    /// <summary>
    /// Plain mutable statics, like IS_LOGIN_GAMECENTER above. Their values live only in memory:
    /// they start at these defaults each time the type is initialised, and nothing here saves them.
    /// </summary>
    public static bool IS_CHECK_UPDATE = false;
    public static bool IS_MORE_GAME = false;
    public static bool FIRSTLY_HOME = false;

    #region SETTING-VALUE-CONST
    /// <summary>
    /// Starts true, so sound is on until some code sets it to false.
    /// </summary>
    public static bool SOUND_ON = true;
    #endregion 

    public static bool ACTIVE_MORE_GAME_ICON = false;

    /// <summary>
    /// Three different marker strings, each equal to its own name in upper case.
    /// </summary>
    public static readonly string TEXT_ADS_START = "START";
    public static readonly string TEXT_ADS_LOOP = "LOOP";
    public static readonly string TEXT_ADS_DONE = "DONE";

    /// <summary>
    /// Six x offsets in ascending order, from -2.9 to 4.45.
    /// </summary>
    public static readonly float[] LIST_POSX_YAH_LEVEL_UP = new float[]
    {
        -2.9f,-1.5f,0,1.55f,3.15f,4.45f
    };
    /// <summary>
    /// Seven x offsets in ascending order, from -4.3 to 4.25. This is one more entry than the
    /// level-up list above.
    /// </summary>
    public static readonly float[] LIST_POSX_YAH_FAIL = new float[]
    {
        -4.3f,-3.1f,-1.64f,-0.1f,1.4f,2.97f,4.25f
    };

    #region BONUS

    /// <summary>
    /// A 3 by 7 table where each row starts at 0 and rises strictly. For example, STAR_ANSWER[1,3]
    /// is 70 and STAR_ANSWER[2,5] is 140. Readonly fixes only the array reference, so individual
    /// cells can still be overwritten.
    /// </summary>
    public static readonly int[,] STAR_ANSWER = new int[3, 7] {
        {0,      20 ,  40 ,  60 , 80  ,  100 ,  120},
        {0,      30 ,  50 ,  70 , 90,   110 ,   150},
        {0,      40 ,  70 ,  90 , 110 ,  140 ,   180}
    };

    /// <summary>
    /// Same 3 by 7 shape as STAR_ANSWER. Checked cell by cell, every value here is no larger than
    /// the STAR_ANSWER value at the same position; for example, [2,6] is 80 here and 180 there.
    /// </summary>
    public static readonly int[,] STAR_CONTINUE = new int[3, 7] {
            { 0, 10, 20,  30,  40 , 50 , 60 },
            { 0, 20, 30,  40 , 50,  60,  70},
            { 0, 30, 40 , 50,  60,  70,  80}
    };



    #endregion


    #region COLOR
    /// <summary>
    /// The first two codes are six-digit #RRGGBB. COLOR_CHALLENGE_GUIDE adds a trailing FF alpha
    /// pair, which in #RRGGBBAA form means fully opaque.
    /// </summary>
    public static readonly string COLOR_CHALLENGE_DEFFAULT = "#575757";
    public static readonly string COLOR_CHALLENGE_LIE = "#000000";
    public static readonly string COLOR_CHALLENGE_GUIDE = "#4DB256FF";
    #endregion

    #region POPUP-POPUP

    #region NEW-IMPLEMENT-LANGUAGE

    //-----------------------------------------------ADS----------------------

    public static readonly string EN_WAITING = "Loading Ads ";

    //-------------------------------------------VI----------------------
    public static readonly string VI_WAITING = "Đợi tí nhé ";




    /// <summary>
    /// Popup title meaning the pack is not unlocked yet.
    /// </summary>
    public static readonly string VI_POPUP_TIPS_TITLE = "Gói chưa được mở";

    /// <summary>
    /// Five entries where index 0 is an empty string. Indices 1 to 4 each tell the player which
    /// named pack to finish to unlock the next one.
    /// </summary>
    public static readonly string[] VI_POPUP_TIPS_CONTENT ={
        "",
        "Hoàn thành gói Ăn Rùa Thôi để mở khoá",
        "Hoàn thành gói ... Như Heo để mở khoá",
        "Hoàn thành gói ... Hơn Vịt để mở khoá",
        "Hoàn thành gói Mèo Ú để mở khoá"
    };

    /// <summary>
    /// Title and body for a network error popup; the body asks the player to reconnect to keep
    /// playing.
    /// </summary>
    public static readonly string VI_ERROR_NETWORK_POPUP_TITLE = "Lỗi Mạng";

    public static readonly string VI_ERROR_NETWORK_POPUP_CONTENT = "Xin vui lòng kết nối lại mạng để chơi game";

    /// <summary>
    /// Index 0, "New record: ", ends with a space, so the record value reads directly after it.
    /// Index 1 means play now and index 2 means locked.
    /// </summary>
    public static readonly string[] VI_CATEGORY_STATUS = {
        "Kỷ lục mới: " ,
        "Chơi ngay",
        "Chưa mở"
    };

    #endregion

    #endregion

    #region Stage_Before_Age

    /// <summary>
    /// Category 0, stage 0: eight prompts. They cover taps on cakes and planets (the one closest to
    /// the Sun, Mars, the coldest), a gold star, cracking piggy banks left to right, a
    /// red-blue-green cake order and the biggest dog. The matching guide array gives the answers,
    /// for example Mercury and Uranus.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE0 =  new string[]
    {
        "Chạm vào chiếc bánh xanh lá để tiếp tục",
        "Hành tinh nào gần nhất Mặt trời ?",
        "Nào bây giờ bạn hãy chạm vào sao Hỏa, đừng lo nó không nóng đâu ",
        "Hãy chạm vào hành tinh lạnh nhất hệ mặt trời",
        "Chạm vào ngôi sao vàng",
        "Làm nứt con lợn đất từ trái qua phải",
        "Chạm vào bánh đỏ, sau đó là xanh lam, rồi xanh lá",
        "Chạm vào chú chó lớn nhất"
    };

    /// <summary>
    /// Nine prompts. The empty strings at indices 2, 3, 6 and 7 are steps that carry no prompt of
    /// their own. The guide array fills 2 and 3 with the green and blue taps that finish the
    /// sequence in index 1. The last prompt asks for a sum, and the guide says to add the numbers
    /// shown earlier.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE1 = new string[]
    {
        "Chạm vào con muỗi để tiếp tục",
        "Chạm vào chiếc bánh cam, tiếp đến 2 lần bánh xanh lá, rồi chạm bánh xanh lam",
        "",
        "",
        "Chạm vào bánh xe ô tô",
        "Chạm vào chú chó từ lớn nhất đến nhỏ nhất",
        "",
        "",
        "Gộp chúng lại với nhau, câu trả lời là gì."
    };

    /// <summary>
    /// Six prompts. Index 4 is praise text, and the matching guide entry says not to press anything
    /// and wait.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE2 = new string[]
    {
        "Chạm vào đường để đi tiếp",
        "Chạm vào chiếc bánh xanh lá 5 lần",
        "Chạm vào chiếc tivi vuông lớn nhất",
        "Làm nứt sọ dừa từ nhỏ nhất đến lớn nhất",
        "Bạn làm rất tốt",
        "Chạm vào chú chó từ lớn đến bé theo kích thước mắt của chúng"
    };

    /// <summary>
    /// Eight prompts, with indices 2, 4, 6 and 7 empty. The piggy-bank steps say to break it
    /// without grabbing the money, then tap the money quickly. The guide allows three seconds for
    /// that.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE3 = new string[]
    {
        "Bò tiếp nào!",
        "Đập lợn cho đến khi vỡ ra nhưng đừng lấy tiền vội!",
        "",
        "Nhanh! Chạm vào tiền bên trong con lợn đất để cất vào túi của bạn",
        "",
        "Chạm vào chiếc bánh đỏ 7 lần",
        "",""

    };

    /// <summary>
    /// Thirteen prompts, the same count as its guide array. They cover lightbulbs by the size of
    /// their numbers, a compass sequence (north, then east twice), the number that formed a shape
    /// (the guide says 3) and the right wing.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE4 =  new string[]
    {
        "Ở đâu nhiêu carat nhất?",
        "Nhấn vào bóng đèn từ nhỏ đến lớn, dựa trên kích thước con số của chúng!" ,
        "",
        "",
        "" ,
        "" ,
        "Bạn đã làm rất tốt ...",
        "Chạm vào hướng Bắc, sau đó hướng Đông 2 lần",
        "",
        "",
        "Số nào đã tạo ra hình?",
        "Chạm vào cánh bên phải",""
    };

    /// <summary>
    /// Nine prompts. Index 1 asks for ten taps on the orange cake. The guide splits this across
    /// indices 1, 2, 3 and 5 as 1 + 3 + 3 + 3 = 10, with index 4 warning not to tap the blue one.
    /// The last prompt needs the box fixed before the tiger is tapped; the guide says to rotate the
    /// screen until the box stands upright.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE5 =  new string[]
    {
        "Đừng chạm vào người bố, chạm vào đám mây",
        "Chạm vào chiếc bánh cam 10 lần",
        "",
        "",
        "",
        "",
        "",
        "Nhanh! chạm vào chiếc bánh xanh lam",
        "Nhanh! sửa cái hộp và chạm vào con hổ"
    };


    //-----------------------------------------------------GUIDE-VN---------------------------


    //--------------------------------CATEGORY-0 RAT---------
    public static string[] VN_CATEGORY0_STAGE0_GUIDE =  new string[]
    {
        "Nhấn vào chiếc bánh xanh lá đó",
        "Chạm vào sao Thủy",
        "Chạm vào sao Hỏa",
        "Thiên Vương là hành tinh lạnh nhất",
        "Ngôi sao vàng ",
        "Chạm vào con lợn đất phía trái ngoài cùng trước nhất",
        "Chạm vào bánh donut đỏ, đến xanh lam rồi xanh lá",
        "Chạm vào chú chó có kích thước lớn nhất"
    };

    /// <summary>
    /// Hints that line up by index with VN_CATEGORY0_STAGE1. Index 0 points out the wordplay
    /// between mosquito and salt jar, and index 8 explains the sum.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE1_GUIDE =  new string[]
    {
        "Đọc kĩ là con muỗi chứ không phải lọ muối nhé",
        "Chạm lần lượt bánh màu cam 1 lần, bánh màu xanh lá 1 lần",
        "Chạm vào bánh màu xanh lá",
        "Chạm vào bánh màu lam",
        "Chạm vào bánh xe ô tô",
        "Chạm vào chú chó từ bé đến lớn nhưng ngược lại",
        "",
        "",
        "Nhớ những số xuất hiện trước đó rồi cộng với nhau sẽ ra câu trả lời"
    };

    /// <summary>
    /// Index 0 plays on the word for road versus sugar jar. Index 5 says to tap dogs from the
    /// largest eyes to the smallest.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE2_GUIDE =  new string[]
    {
        "Chạm vào con đường chứ không phải lọ đường",
        "Chạm bánh xanh lá 5 lần và đợi",
        "Chú ý chiếc tivi hình vuông nhé",
        "Chạm sọ dừa từ bé đến lớn",
        "Không nhấn nút và chờ đợi",
        "Nhìn vào mắt của chúng, chạm vào chú chó có đôi mắt lớn nhất đến con có đôi mắt nhỏ nhất"
    };

    /// <summary>
    /// Index 0 names the cow. Indices 2 and 3 explain the pacing: tap slowly until the pig is fully
    /// broken, then tap the money within three seconds.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE3_GUIDE =  new string[]
    {
        "Chạm vào con bò",
        "Chạm vào con lợn cho đến khi vỡ ra nhưng không chạm vào tiền",
        "Bấm thật chậm, và dừng lại khi con lợn vỡ hẳn, rồi bấm nhanh vào tiền",
        "Chạm nhanh vào tiền trong vòng 3 giây",
        "",
        "Chú ý chạm chậm thôi vì bánh đổi vị trí",
        "Bấm bánh đỏ 3 lần",
        "Bấm bánh đỏ 3 lần và chờ đợi"
    };

    /// <summary>
    /// Indices 1 to 5 repeat the same smallest-to-largest hint. Index 7 notes that east moves
    /// between taps, and index 8 repeats the east tap.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE4_GUIDE =  new string[]
    {
        "Carat là đơn vị đo của Kim cương chứ không phải cà-rốt nhé!",
        "Chạm vào số có kích thước từ nhỏ nhất đến lớn nhất",
        "Chạm vào số có kích thước từ nhỏ nhất đến lớn nhất",
        "Chạm vào số có kích thước từ nhỏ nhất đến lớn nhất",
        "Chạm vào số có kích thước từ nhỏ nhất đến lớn nhất",
        "Chạm vào số có kích thước từ nhỏ nhất đến lớn nhất",
        "Không chạm vào đâu và chờ",
        "Chạm vào chữ B sau đó là chữ Đ 2 lần. Chú ý hướng Đông thay đổi vị trí",
        "Ấn vào hướng Đông",
        "",
        "Đáp án là số 3, đơn giản mà",
        "Ngược của cánh trái là cánh phải",
        "Bấm bánh donut xanh lá"
    };

    /// <summary>
    /// Gives the orange-cake tap counts, 1, 3, 3 and 3, around a don't-tap-blue warning. The last
    /// entry spells out the screen rotation for the box and tiger step.
    /// </summary>
    public static string[] VN_CATEGORY0_STAGE5_GUIDE =  new string[]
    {
        "Chạm vào đám mây để chơi tiếp",
        "Nhấn donut da cam 1 lần",
        "Nhấn donut da cam 3 lần",
        "Nhấn donut da cam 3 lần",
        "Đừng bấm vào donut xanh",
        "Nhấn donut da cam 3 lần",
        "Chú ý chú ý, quả nào nhỏ nhất nhé",
        "Chạm vào chiếc bánh xanh lam nhanh lên",
        "Xoay màn hình cho cái hộp đứng thẳng, bấm vào, rồi nhanh tay bấm vào con hổ"
    };
    //--------------------------------------------------------------------Category 1 TRAU---------------------
    #region CATEGORY_1_TRAU

    public static string[] VN_CATEGORY1_STAGE0 =  new string[]
    {
        "Chạm vào chiếc bánh xanh lam bất kì",
        "Chạm vào chiếc bánh đỏ bất kì",
        "Cái nào khác với 3 cái còn lại",
        "Chạm vào thứ ba, thứ hai rồi sau đó là thứ nhất",
        "",
        "",
        "",
        "Chạm vào chiếc bánh xanh lá",
        "Làm tốt lắm. rất thông minh\nNhững trang chỉ dẫn xanh sẽ luôn cố lừa bạn\nHãy làm ngược lại những gì nó nói"
    };

    /// <summary>
    /// Category 1, stage 1: thirteen prompts. They cover a days-in-72-hours question, tapping any
    /// cake but orange, tigers largest to smallest, a missing puzzle piece, a dial sequence,
    /// counting blue cakes, waiting, a timed green tap and the biggest cat.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE1 =  new string[]
    {
        "Có bao nhiêu ngày trong 72 giờ?",
        "Chạm chiếc bánh bất kỳ trừ bánh cam",
        "Chạm vào con hổ từ lớn nhất đến nhỏ nhất",
        "Nhấn chiếc bánh",
        "Chạm vào chiếc bánh xanh lá ngoài cùng bên trái",
        "Hãy tìm mảnh ghép còn lại",
        "Quay số 555 - aye",
        "",
        "",
        "Có bao nhiêu chiếc bánh xanh lam ở đó?",
        "Đừng chạm vào bánh xanh lá",
        "Nhanh! Chạm vào bánh xanh lá",
        "Chạm vào chú mèo lớn nhất"
    };

    /// <summary>
    /// Ten prompts. Index 0 plays on the word for jellyfish. Index 5 asks for the hourglass that
    /// obeys gravity, and the last asks to fill a smiley with sand and then tap the sand that turns
    /// gold.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE2 = new string[]
    {
        "Chạm vào sứa để tiếp tục"
        ,"Cái nào không cùng loại với những cái còn lại?"
        ,"Chạm vào bánh cam 7 lần"
        ,"Chạm vào con hổ có nhiều vằn nhất"
        ,"Dọa các con ốc sên từ lớn đến bé"
        ,"Chạm vào đồng hồ cát theo đúng trọng lực"
        ,"",""
        ,"Chọn mảnh ghép còn thiếu"
        ,"Lấp đầy cát mặt cười ở trên và chạm vào cát chuyển thành vàng"
    };

    /// <summary>
    /// Seventeen prompts with long runs of empty steps. Index 3 asks for four yellow cakes in a
    /// row, index 9 asks for the product of earlier numbers, and index 15 says not to press the
    /// arrow.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE3 =  new string[]
    {
        "Chọn chai để tiếp tục"
        ,"Hãy chạm vào đám mây thực sự"
        ,"Chạm vào con mèo từ trên xuống dưới"
        ,"Nhanh chóng! Chạm vào 4 chiếc bánh vàng tiếp theo"
        ,"",""
        ,"","","","Nhân các số trước. Đáp án là gì?"
        ,"Chạm vào chiếc bánh  đỏ 5 lần"
        ,"","","","","Đừng nhấn vào mũi tên"
        ,"Nhanh! Chạm vào thẻ ghi chú"
    };

    /// <summary>
    /// Six prompts: the bone, waking the largest snail, growing eyebrows under the eyes, and
    /// dialling 1 to 9 in order. Index 5 is empty, but its guide entry says to tap inside the
    /// question area.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE4 =  new string[]
    {
        "Chọn xương để chơi tiếp"
        ,""
        ,"Đánh thức con ốc sên lớn nhất"
        ,"Làm cho lông mày mọc dưới mắt và sau đó chạm vào nó"
        ,"Quay số theo thứ tự từ 1 đến 9"
        ,""
    };

    /// <summary>
    /// Eight prompts. The answer to the blue-cake count at index 3 is given as 4 in the guide
    /// array.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE5 =  new string[]
    {
        "Chọn gấu để tiếp tục"
        ,"",""
        ,"Đã có bao nhiêu chiếc bánh xanh lam ở đó?"
        ,"Gợi ý!!!"
        ,"Chạm vào hộp cho đến khi nó mở ra"
        ,"Chạm vào ly trống rỗng",""
    };


    //------------------------GUIDE-VN-------------------------------

    //-----------------TRAU1------

    public static string[] VN_CATEGORY1_STAGE0_GUIDE =  new string[]
    {
        "Nút nào chả bấm đc"
        ,"Bạn biết đỏ chứ?"
        ,"Là bông hoa chứ là cái gì"
        ,"Chạm theo thứ tự: Ba, Hai, Nhất"
        ,"Chạm vào Hai"
        ,"Chạm vào Nhất"
        ,"Đã bảo chạm vào đâu cũng được mà"
        ,"Đừng chạm vào bánh cứ chờ đợi nhé "
        ,"Chạm vào đâu cũng được"
    };
    /// <summary>
    /// Index 0 works the arithmetic: 24 hours × 3 days = 72 hours, so the answer is 3. Index 6
    /// lists the digit sequence for the dial prompt. Index 12 says a grey background means doing
    /// the opposite, so the smallest cat is tapped instead of the biggest.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE1_GUIDE =  new string[]
    {
        "24h x 3 ngày = 72h"
        ,"Trừ bánh cam ra nhé"
        ,"Chạm vào con hổ từ lớn nhất đến nhỏ nhất"
        ,"Nhấn chiếc bánh"
        ,"Chiếc bánh xanh lá nào ngoài cùng từ trái qua phải nhỉ?"
        ,"Là mảnh có 2 lỗ mũi đấy"
        ,"Bấm 5-5-5-2-9-3"
        ,"Chạm vào đâu cũng được","","Có 2 chiếc nhé"
        ,"Đợi vài giây "
        ,"Chạm nhanh vào bánh trong vòng 3 giây "
        ,"Hình nền xám là làm ngược lại nhé! Chạm vào chú mèo bé nhất."
    };

    /// <summary>
    /// Index 4 adds a caution to leave the cat out of the snail order. The last entry says to turn
    /// the screen upside down so sand flows over the face before tapping the gold sand.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE2_GUIDE =  new string[]
    {
        "Nhìn kĩ là con Sứa chứ không phải hộp sữa"
        ,"Là con hổ làm bằng bông đó "
        ,"Bấm đủ 7 lần và chờ, để ý bánh thay đổi vị trí"
        ,"Nhìn kĩ là con hổ có nhiều vằn nhất nhé"
        ,"Chạm vào các con ốc sên từ bé đến lớn, nhớ chừa chú mèo ra nhé"
        ,"Theo trọng lực thì cát sẽ ở bên dưới đó"
        ,"Chạm vào đâu cũng được mà"
        ,""
        ,"Mảnh đầu tiên từ trái qua phải"
        ,"Xoay ngược màn hình để cát chảy xuống lấp mặt ngu và chạm vào cát vàng"
    };

    /// <summary>
    /// Indices 3 to 6 repeat the yellow-donut hint once per tap of the four-cake step. Indices 11
    /// to 14 repeat the red-cake hint after index 10 explains the five taps.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE3_GUIDE =  new string[]
    {
        "Đọc kĩ là cái chai chứ không phải con trai"
        ,"Chú ý cái bóng của con mèo"
        ,"Hãy làm ngược lại nào"
        ,"Nhanh tay hãy chạm bánh donut vàng"
        ,"Nhanh tay hãy chạm bánh donut vàng"
        ,"Nhanh tay hãy chạm bánh donut vàng"
        ,"Nhanh tay hãy chạm bánh donut vàng"
        ,"Chạm vào đâu cũng được mà"
        ,"","Hix, mình cũng không nhớ đáp án"
        ,"Bấm bánh đỏ 5 lần, để ý vị trí thay đổi. sau 5 lần hãy chạm vào nền"
        ,"Bấm bánh đỏ","Bấm bánh đỏ","Bấm bánh đỏ","Bấm bánh đỏ"
        ,"Đã bảo đừng bấm rồi, hihi"
        ,"Chạm nhanh vào hình nền ấy."
    };

    /// <summary>
    /// Index 1 says to do the opposite of the grey note. Index 3 says to turn the screen and wait
    /// for the eyes to turn green, and index 4 warns that the dial buttons swap places.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE4_GUIDE =  new string[]
    {
        "Là bộ xương chứ không phải là giọt sương nhé ",
        "Làm ngược lại thẻ ghi chú xám ",
        "Ốc sên đang ngủ mới cần đánh thức nhé",
        "Xoay ngược màn hình đợi đôi mắt đổi màu xanh và chạm vào.",
        "Quay số theo thứ tự từ 1 đến 9\nCẩn thận nút đổi chỗ nhé",
        "Chạm vào\nở phần câu hỏi ấy :D"
    };

    /// <summary>
    /// Index 0 plays on girl versus bear. Index 5 says to tap until the box opens without touching
    /// the tiger, and index 6 says to turn the screen and tap the empty glass.
    /// </summary>
    public static string[] VN_CATEGORY1_STAGE5_GUIDE =  new string[]
    {
        "Là cô gái chứ không phải con gấu đâu nhé",
        "Chạm vào đâu cũng được mà",
        "",
        "Có 4 nhé ",
        "Gợi ý!!!",
        "Chạm đến khi mở ra và đừng chạm vào con hổ",
        "Quay ngược màn hình và chạm vào chiếc ly trống",
        "Cái hình ngoài cùng bên phải. Ngược lại!"
    };



    #endregion
    //--------------------------------------------------------------------Category 2 SODO---------------------
    #region CATEGORY_2_SODO


    public static string[] VN_CATEGORY2_STAGE0 =  new string[]
    {
        "Trồng bông hoa theo thứ tự chạm vào chậu đất, rồi đến xẻng, rồi đến hạt giống",
        "Tiếp tục trồng bông hoa. Chạm vào mặt trời, chạm vào bình nước rồi chạm tiếp vào thuốc tăng trưởng",
        "Tiếp tục trồng bông hoa! Chạm vào con bướm để thụ phấn hoa sau khi chạm vào kìm cắt tỉa lá sâu và thuốc trừ sâu",
        "",
        "",
        "Đánh vần chữ.",
        "Chạm vào con bướm bất kì để tiếp tục",
        "Chạm vào chiếc bánh đỏ để tiếp tục",
        "Có vẻ như một số bánh của chúng ta đã bị phủ đầy băng tuyết!"
    };


    /// <summary>
    /// Category 2, stage 1: seven prompts. A riddle about train smoke direction, butterflies
    /// smallest to largest, cakes left to right, freeing a butterfly from ice without hurting it,
    /// an odd one out, the smallest thorn, and rubbing a stick to make fire without touching the
    /// fire.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE1 =  new string[]
    {
        "Có một tàu hỏa đi về hướng nam. Gió hướng Tây Nam. Vậy khói từ con tàu sẽ theo hướng nào",
        "Chạm vào con bướm từ bé đến lớn",
        "Chạm vào chiếc bánh từ trái qua phải",
        "Có vẻ như một số con bướm đang bị mắc kẹt trong băng! Giải thoát con bướm nhưng đừng để nó bị đau!",
        "Cái nào không thuộc về số còn lại?",
        "Chạm vào chiếc gai nhỏ nhất. Đừng lo bạn sẽ không chảy máu đâu!",
        "Chạm vào cái gậy để tạo ra lửa, nhưng đừng chạm vào lửa!"
    };

    /// <summary>
    /// Twelve prompts. They include a clock-striking-13 riddle, a snail that appears, spelling back
    /// a word, butterflies by size and cakes right to left. The guide hints for indices 7 to 10 say
    /// largest to smallest, while the prompt at index 6 says smallest to largest.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE2 = new string[]{
        "Lúc nào thì đồng hồ gõ 13 tiếng",
        "Nhanh chạm vào con ốc sên",
        "",
        "",
        "Đánh vần chữ vừa rồi",
        "Chạm vào bánh để tiếp tục",
        "Chạm vào con bướm từ bé đến lớn",
        "",
        "",
        "",
        "",
        "Chạm vào chiếc bánh từ phải qua trái"
    };


    /// <summary>
    /// Thirteen prompts. Index 0 is answered as 70 in the guide: 30 divided by 1/2 is 60, and
    /// adding 10 gives 70. The rest cover six blue taps, frozen green cakes, a butterfly seen
    /// earlier, a colour sequence, five red taps and a tiger.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE3 =  new string[]{
        "30 : 1/2 + 10 =??? "
        ,"Chạm 6 lần vào chiếc bánh xanh dương"
        ,"","","","Nhanh! Chạm vào chiếc bánh xanh lá bị đóng băng"
        ,"Đừng chạm vào bánh xanh lá bị đóng băng"
        ,"","","Chạm vào con bướm giống trước đó"
        ,"Chạm vào chiếc bánh cam. Tiếp đến 2 lần chiếc bánh xanh dương, rồi đến chiếc bánh xanh lá"
        ,"Chạm vào chiếc bánh đỏ 5 lần"
        ,"Nhanh chạm vào con hổ"
    };

    /// <summary>
    /// Twelve prompts, starting with a clock-hands riddle that the guide answers with 12. They go
    /// on to spell a word, find the odd snail, touch the time, and run a red, two blue, green, two
    /// orange cake sequence over the empty steps that follow.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE4 =  new string[]{
        "Hỏi khi mà kim giờ và kim phút nằm ở giữa số 1 và số 2 là mấy giờ?"
        ,"Chạm vào chiếc bánh từ trái qua phải"
        ,"","","Đánh vần chữ trước đó"
        ,"Con ốc sên nào không giống với các con còn lại?"
        ,"Chạm vào thời gian"
        ,"Chạm vào chiếc bánh đỏ, sau đó 2 lần bánh xanh dương, tiếp đến là bánh xanh lá và 2 lần bánh cam"
        ,"","","",""        
    };

    /// <summary>
    /// Eighteen prompts. Index 3 asks for 2 green + 3 blue + 1 orange + 4 red = 10 taps. The guide
    /// entries at indices 3 to 12 list what remains before each of those taps, dropping one tap per
    /// entry until only one red tap is left.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE5 =  new string[]{
        "Chim gì bị thương không đau."
        ,"Gợi ý!!!"
        ,"Nhanh! chạm vào con mèo"
        ,"Chạm chiếc bánh xanh lá 2 lần, 3 lần xanh dương, sau đó là bánh cam và 4 lần chiếc bánh đỏ"
        ,"","","","","","","","","","","","","Giúp chú ốc sên lấy thức ăn cho mùa đông"
        ,"Làm tốt lắm chạm vào chú ốc sên để tiếp tục"
    };



    //------------------------GUIDE-VN-------------------------------

    #region SODO-GUIDE

    public static string[] VN_CATEGORY2_STAGE0_GUIDE =  new string[]{
        "Chậu đất -> Xẻng -> Hạt Giống"
        ,"Mặt trời -> Bình nước -> Thuốc tăng trưởng"
        ,"Kìm -> Thuốc trừ sâu -> Con Bướm"
        ,"","","Chạm B A N G",
        "Chạm vào con lào cũng được!"
        ,"Ấn nhiều lần để phá băng và chạm vào bánh đỏ đấy!"
        ,"Có vẻ như một số bánh của chúng ta đã bị phủ đầy băng tuyết!"
    };

    /// <summary>
    /// Hints for VN_CATEGORY2_STAGE1. The smoke answer points up to the sky, the odd one out is a
    /// green cake, and the fire step says to keep tapping the wood and nothing else.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE1_GUIDE =   new string[]{
        "Lên trời em ei!"
        ,"Từ bé đến lớn nhé! OK baby!"
        ,"Bắt đầu với chiếc bánh bên trái nhất nhé"
        ,"Phá băng xong đừng ấn nó bị đau đấy!"
        ,"Là bánh trưng xanh đó"
        ,"Nó hơi bé chút nhưng cố nhìn là sẽ thấy!"
        ,"Ấn liên tục vào gỗ để cọ xát ra lửa nhưng đừng chạm vào cái khác!"
    };

    /// <summary>
    /// Index 4 spells the word letter by letter. Index 5 says the player was tricked, and the last
    /// entry warns that the cakes freeze.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE2_GUIDE =   new string[]{
        "Khi đồng hồ bị hỏng cmnr!"
        ,"Đợi tí em ei, sẽ thấy con ốc sên!","","","Chạm T U Y E T","Bị Troll rồi!"
        ,"Nhìn cho kỹ nhé! Con bé nhất ở đâu?"
        ,"Chạm vào con bướm từ lớn đến bé dựa theo kích thước của chúng"
        ,"Chạm vào con bướm từ lớn đến bé dựa theo kích thước của chúng"
        ,"Chạm vào con bướm từ lớn đến bé dựa theo kích thước của chúng"
        ,"Chạm vào con bướm từ lớn đến bé dựa theo kích thước của chúng"
        ,"Chạm vào chiếc bánh từ phải qua trái, để ý chúng bị đóng băng nhé"
    };

    /// <summary>
    /// Indices 1 to 4 repeat a warning that the cakes change places. The second to last says the
    /// red cake changes colour, and the last says to wait for the tiger before tapping.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE3_GUIDE =   new string[]{
        "70 đó cũng khó hiểu!"
        ,"Cẩn thận vì chiếc bánh thay đổi vị trí"
        ,"Cẩn thận vì chiếc bánh thay đổi vị trí"
        ,"Cẩn thận vì chiếc bánh thay đổi vị trí"
        ,"Cẩn thận vì chiếc bánh thay đổi vị trí"
        ,"Nhanh cái tay lên!"
        ,"Để ý vào đừng có chạm!","",""
        ,"Suy nghĩ trước khi chọn nhé"
        ,"Chạm vào chiếc bánh màu cam, 2 lần chiếc bánh xanh dương, rồi đến chiếc bánh xanh lá"
        ,"Chạm vào chiếc bánh đỏ 5 lần, chú ý chiếc bánh đổi màu"
        ,"Đợi con hổ  xuất hiện mới chạm vào!"
    };

    /// <summary>
    /// Index 4 spells the word and warns that the letters move. Indices 7 to 11 list a shrinking
    /// remainder of the cake sequence, ending with a single orange tap.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE4_GUIDE =    new string[]{
        "12h của Hà Anh Tuấn!"
        ,"Chỉ là bấm bánh từ trái quá phải!","","","Chạm W I N T E R. Chú ý chữ cái đổi vị trí nhé!","Nhìn kĩ nhé con ốc sên nào khác các con còn lại!","Thời gian đang chạy ấy!"
        ,"Chạm vào chiếc bánh màu đỏ, sau đó 2 lần bánh xanh dương, tiếp đến là bánh màu xanh lá và 2 lần bánh màu cam"
        ,"Chạm vào chiếc bánh xanh dương, tiếp đến là bánh màu xanh lá và 2 lần bánh màu cam"
        ,"Chạm vào chiếc bánh màu xanh lá và 2 lần bánh màu cam"
        ,"Chạm 2 lần bánh màu cam","Chạm vào chiếc bánh màu cam"
    };

    /// <summary>
    /// Index 14 spells a word letter by letter, index 15 says to shake, and the last entry says to
    /// tap the snail.
    /// </summary>
    public static string[] VN_CATEGORY2_STAGE5_GUIDE =    new string[]{
        "Cánh sờ cụt đó!","Chú ý vào!","Chạm con mèo nhé!"
        ,"Chạm chiếc bánh xanh lá 2 lần, 3 lần xanh dương, bánh màu cam và 4 lần chiếc bánh màu đỏ"
        ,"Chạm chiếc bánh xanh lá, 3 lần xanh dương, bánh màu cam và 4 lần chiếc bánh màu đỏ"
        ,"Chạm 3 lần xanh dương, bánh màu cam và 4 lần chiếc bánh màu đỏ"
        ,"Chạm 2 lần xanh dương, bánh màu cam và 4 lần chiếc bánh màu đỏ"
        ,"Chạm chiếc bánh xanh dương, bánh màu cam và 4 lần chiếc bánh màu đỏ"
        ,"Chạm chiếc bánh màu cam và 4 lần chiếc bánh màu đỏ"
        ,"Chạm 4 lần chiếc bánh màu đỏ","Chạm 3 lần chiếc bánh màu đỏ"
        ,"Chạm 2 lần chiếc bánh màu đỏ"
        ,"Chạm chiếc bánh màu đỏ",
        "Đừng chạm bánh nào hãy đợi",
        "Chạm lần lượt H A T","Lắc Lắc Lắc!","Chạm vào chú ốc sên!"
    };
    #endregion



    #endregion



    #region CATEGORY_3_SODO

    /// <summary>
    /// Category 3 uses the same puzzle sequence as category 2, swapping in a snowman, penguins,
    /// buttons, turtles, a giraffe and a frog. Stage 0 builds the snowman: snowballs largest to
    /// smallest, then mouth, nose and eyes, then both arms before the hat.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE0 =  new string[]{
        "Dựng một người tuyết!\n Chạm vào các quả bóng tuyết từ lớn đến bé",
        "Dựng một người tuyết!\n Lần lượt thêm miệng, mũi, và mắt",
        "Dựng một người tuyết!\n Thêm mũ sau khi thêm tay trái tay phải",
        "","","Đánh vần chữ.",
        "Chạm vào chú chim cánh cụt bất kì để tiếp tục.",
        "Chạm vào nút đỏ để tiếp tục",
        "Có vẻ như một số nút của chúng ta đã bị phủ đầy băng tuyết!"
    };


    /// <summary>
    /// Seven prompts that mirror VN_CATEGORY2_STAGE1, with penguins in place of butterflies,
    /// buttons in place of cakes and the shortest ice shard in place of the smallest thorn.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE1 =   new string[]{
        "Có một tàu hỏa đi về hướng nam. Gió hướng Tây Nam. Vậy khói từ con tàu sẽ theo hướng nào",
        "Chạm vào các chú chim cánh cụt từ bé đến lớn",
        "Bấm vào các nút từ trái qua phải",
        "Cứu chú chim cánh cụt, nhưng đừng để chú chim cánh cụt bị đau!",
        "Cái nào không thuộc về số còn lại.",
        "Chạm vào mảnh băng ngắn nhất.",
        "Chạm vào cái gậy để tạo ra lửa, nhưng đừng chạm vào lửa!"
    };

    /// <summary>
    /// Twelve prompts that mirror VN_CATEGORY2_STAGE2, with a turtle, a snowflake, penguins and
    /// buttons tapped right to left.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE2 =  new string[]{
        "Lúc nào thì đồng hồ gõ 13 tiếng",
        "Nhanh! chạm vào chú rùa!",
        "","","Đánh vần chữ vừa rồi",
        "Chạm vào bông tuyết để tiếp tục",
        "Chạm vào các chú chim cánh cụt từ bé tới lớn",
        "","","","","Chạm vào các nút từ phải qua trái"
    };

    /// <summary>
    /// Thirteen prompts. Compared with VN_CATEGORY2_STAGE3, the last two swap order here: the
    /// giraffe comes at index 11 and the five red-button taps at index 12.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE3 =  new string[]{
        "30 : 1/2 + 10 =??? "
        ,"Chạm 6 lần vào nút xanh dương."
        ,"","","","Nhanh! chạm vào nút xanh lá bị đóng băng"
        ,"Đừng chạm vào nút xanh lá bị đóng băng"
        ,"","","Chạm vào bông tuyết giống với trước đó"
        ,"Chạm vào nút cam. sau đó 2 lần nút xanh dương. rồi nút xanh lá"
        ,"Nhanh! chạm vào chú hươu cao cổ"
        ,"Bấm nút đỏ 5 lần"
    };

    /// <summary>
    /// Twelve prompts that mirror VN_CATEGORY2_STAGE4, using buttons and an odd-one-out turtle.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE4 =  new string[]{
        "Hỏi khi mà kim giờ và kim phút nằm ở giữa số 1 và số 2 là mấy giờ?"
        ,"Bấm vào nút từ trái qua phải"
        ,"","","Đánh vần chữ trước đó"
        ,"Chú rùa nào không giống những chú còn lại"
        ,"Chạm vào thời gian"
        ,"Bấm nút đỏ, sau đó 2 lần nút xanh dương, sau đó là nút xanh lá và 2 lần nút cam"
        ,"","","",""        
    };

    /// <summary>
    /// Eighteen prompts that mirror VN_CATEGORY2_STAGE5, with a frog and a turtle gathering winter
    /// food. The button sequence is 2 green, 3 blue, 1 orange and 4 red.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE5 =  new string[]{
        "Chim gì bị thương không đau."
        ,"Gợi ý!!!"
        ,"Nhanh! chạm vào chú ếch"
        ,"Bấm nút xanh lá 2 lần, 3 lần xanh dương, sau đó là nút cam và 4 lần nút đỏ"
        ,"","","","","","","","","","","","","Giúp chú rùa lấy thức ăn cho mùa đông"
        ,"Làm tốt lắm.chạm vào chú rùa để tiếp tục"
    };
    #region SODO-GUIDE

    /// <summary>
    /// Restates the snowman build order with arrows: largest, normal, smallest; mouth, nose, eyes;
    /// left arm, right arm, hat.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE0_GUIDE =   new string[]{
        "To nhất -> Bình thường -> Bé nhất"
        ,"Miệng -> Mũi -> Mắt"
        ,"Tay Trái -> Tay Phải -> Mũ"
        ,"","","Cố nhớ đê!",
        "Chạm vào con lào cũng được!"
        ,"Ấn nhiều lần để phá băng và chạm vào nút đỏ đấy!"
        ,"Có vẻ như một số nút của chúng ta đã bị phủ đầy băng tuyết!"
    };

    /// <summary>
    /// Index 2 points out the triangle button, and index 4 names the odd one out as the item that
    /// is not clothing.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE1_GUIDE =   new string[]{
        "Lên trời em ei!"
        ,"Từ bé đến lớn nhé! OK baby!"
        ,"Từ trái sang phải nhé, chú ý nút tam giác!"
        ,"Phá băng xong đừng ấn nó bị đau đấy!"
        ,"Cái nào không phải là đồ mặc!"
        ,"Nó hơi bé chút nhưng cố nhìn là sẽ thấy!"
        ,"Ấn liên tục vào gỗ để cọ xát ra lửa nhưng đừng chạm vào cái khác!"
    };

    /// <summary>
    /// Indices 7 to 10 repeat the same smaller-to-bigger bird hint, one per step of the penguin
    /// order.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE2_GUIDE =   new string[]{
        "Khi đồng hồ bị hỏng cmnr!"
        ,"Đợi tí em ei, sẽ thấy con rùa!","","","Cố nhớ đê!","Bị Troll rồi! Bông hoa tuyết đó!"
        ,"Nhìn cho kỹ nhé! Con bé nhất ở đâu?"
        ,"Chim bé đến to","Chim bé đến to","Chim bé đến to","Chim bé đến to"
        ,"Đơn giản chỉ là chạm từ phải sang trái!"
    };

    /// <summary>
    /// Indices 1 to 4 repeat a hint to break the ice and not overpress the blue button. Index 11
    /// says the giraffe appears after a wait, and index 12 warns that the red button changes.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE3_GUIDE =     new string[]{
        "70 đó cũng khó hiểu!"
        ,"Phá băng và cẩn thận ấn nút xanh dương quá tay!"
        ,"Phá băng và cẩn thận ấn nút xanh dương quá tay!"
        ,"Phá băng và cẩn thận ấn nút xanh dương quá tay!"
        ,"Phá băng và cẩn thận ấn nút xanh dương quá tay!"
        ,"Nhanh cái tay lên!"
        ,"Để ý vào đừng có chạm!","",""
        ,"Cố nhớ đê! Xem mảnh tuyết nào!"
        ,"Chạm vào nút cam. sau đó 2 lần nút xanh dương. rồi nút xanh lá"
        ,"Đợi tí con hươu cao cổ sẽ xuất hiện!"
        ,"Ấn 5 lần đỏ và cẩn thận nó đổi!"
    };

    /// <summary>
    /// Indices 7 to 11 repeat the same teasing memory line rather than listing the remaining button
    /// steps.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE4_GUIDE =     new string[]{
        "12h của Hà Anh Tuấn!"
        ,"Chỉ là bấm nút từ trái quá phải!","","","Cố nhớ đê!","Hãy nhìn ký mai của nó!","Thời gian đang chạy ấy!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
    };

    /// <summary>
    /// Index 2 says to wait for the toad. The repeated teasing lines replace step-by-step counts,
    /// and the last entry says tapping the turtle wins the stage.
    /// </summary>
    public static string[] VN_CATEGORY3_STAGE5_GUIDE =   new string[]{
        "Cánh sờ cụt đó!","Chú ý vào!","Đợi tí con cóc sẽ xuất hiện!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"Trí nhớ kém vậy :P!"
        ,"","Lắc Lắc Lắc!","Chạm vào con rùa là win cmnr!"
    };
    #endregion
    #endregion
    #endregion

}
