// DateTimePickerUC's calendar and letter rule.
var dtpMonths = "Jan Feb Mar Apr May Jun Jul Aug Sep Oct Nov Dec".split(" ");

function dtpOpen(img, shown) {
    var box = img.previousSibling, cal = document.getElementById("dtpCal"), at = img.getBoundingClientRect();
    if (cal) cal.remove();
    if (box.disabled) return;
    shown = shown || new Date();
    var year = shown.getFullYear(), month = shown.getMonth(), first = new Date(year, month, 1).getDay();
    var html = "<tr><th><a href='#'>&lt;</a><th colspan=5>" + dtpMonths[month] + " " + year + "<th><a href='#'>&gt;</a>";
    for (var day = 1 - first; day <= new Date(year, month + 1, 0).getDate(); day++) {
        html += ((day + first) % 7 == 1 ? "<tr>" : "") + "<td>" + (day > 0 ? "<a href='#'>" + day + "</a>" : "");
    }
    cal = document.createElement("table");
    cal.id = "dtpCal";
    cal.innerHTML = html;
    cal.style.cssText = "position:absolute;background:#fff;border:1px solid;left:" + (at.right + scrollX + Number(box.getAttribute("XaxisVal"))) +
        "px;top:" + (at.top + scrollY + Number(box.getAttribute("YaxisVal"))) + "px";
    cal.onclick = function (e) {
        var text = e.target.textContent;
        if (e.target.tagName != "A") return;
        e.preventDefault();
        if (isNaN(text)) return dtpOpen(img, new Date(year, month + (text == "<" ? -1 : 1), 1));
        box.value = (box.getAttribute("DateFormat") || "dd-MM-yyyy").replace(/yyyy|MMM|MM|dd/g, function (token) {
            return { yyyy: year, MMM: dtpMonths[month], MM: ("0" + (month + 1)).slice(-2), dd: ("0" + text).slice(-2) }[token];
        });
        cal.remove();
    };
    document.body.appendChild(cal);
}

function dtpKey(box, e) {
    return box.getAttribute("AlphaAllowed") == "Y" || !/^[a-z]$/i.test(e.key);
}
