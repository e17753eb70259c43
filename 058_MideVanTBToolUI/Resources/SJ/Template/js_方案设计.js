// 投标函页面（投标函.html）的脚本：方案设计模板
// 页面填好后由投标工具调用：各多行输入框按内容调整高度
function autoChangeAllTextAreaSize() {
    var areas = document.getElementsByTagName("textarea");
    for (var i = 0; i < areas.length; i++) {
        areas[i].style.height = areas[i].scrollHeight + "px";
    }
}
