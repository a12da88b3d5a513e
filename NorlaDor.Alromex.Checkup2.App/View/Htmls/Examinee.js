// Result-entry pages of UcExaminee, one file per page and version year, all on this script. The page
// is built from the values C# gives: one input per property of the result model, named after it.
// getValue returns the model with the entered values in the same key order (an empty text as ""), so
// an unchanged page gives the JSON that was stored. Edits are reported to ExamineeBridge ("examineeBridge").
var model = {}, users = [], initOptions = {};

// EMR exam codes and vital signs, and the keys C# derives from the hepatitis codes, with the field
// each fills; any other fetched key fills the field of the same name.
var fetchFields = {
    D000205: 'BloodHemoglobin', D3022: 'BloodFastingBloodSugar', D2611: 'BloodTotalCholesterol', D2613: 'BloodHDLCholesterol',
    D2263: 'BloodTriglycerides', D2614: 'BloodLDLCholesterol', D2280: 'BloodSerumCreatinine', D1850: 'BloodAST', D1860: 'BloodALT',
    D1890: 'BloodGTP', D2251: 'Uroscopy', D2420: 'AlphaFetoproteinScore',
    AntigenResult: 'HepatitisBTypeAntigenResult', AntigenNumeric: 'HepatitisBTypeAntigenResultNumeric',
    AntibodyResult: 'HepatitisBTypeAntibodyResult', AntibodyNumeric: 'HepatitisBTypeAntibodyResultNumeric',
    HepatitisCAntibodyResult: 'HepatitisCTypeAntibodyResult', HepatitisCAntibodyNumeric: 'HepatitisCTypeAntibodyResultNumeric',
    Height: 'PhysicalHeight', Weight: 'PhysicalWeight', LeftSight: 'PhysicalLeftSight', RightSight: 'PhysicalRightSight',
    LeftHearing: 'PhysicalLeftHearing', RightHearing: 'PhysicalRightHearing', Waist: 'PhysicalWaist',
    MaxBlood: 'PhysicalMaxBloodPressure', MinBlood: 'PhysicalMinBloodPressure'
};

// Advice fields by AdviceLibraryType name (either name of a value), for EraseValueById and setAdviceLibrary.
var adviceFields = {
    Type197: 'GeneralFirstOpinionR1', Type198: 'GeneralFirstOpinionD', Type199: 'GeneralFirstOpinionLifeStyle',
    Type200: 'GeneralFirstOpinionEtc', Type206: 'ObColorectalCancerRecommendation', GsGastricStomach: 'GsGastricStomachCancerRecommendation',
    ObColonRectumAndAnus: 'ObColorectalCancerRecommendation', CsColonFibroscop: 'CsColorectalCancerRecommendation',
    LiverCancer: 'LiverCancerAdvice', BreastCancer: 'BreastCancerAdvice', Colposcopy: 'CervicalCancerAdvice'
};
var adviceNames = ['GeneralFirstOpinionR1', 'GeneralFirstOpinionD', 'GeneralFirstOpinionLifeStyle', 'GeneralFirstOpinionEtc',
    'GsGastricStomachCancerRecommendation', 'ObColorectalCancerRecommendation', 'CsColorectalCancerRecommendation',
    'LiverCancerAdvice', 'BreastCancerAdvice', 'CervicalCancerAdvice'];

function examinee() { return host('examineeBridge'); }
function page() { return document.body.getAttribute('data-page'); }
function field(id) { return byId(adviceFields[id] || id); }
function isPlain(value) { return value === null || typeof value !== 'object'; }
function changed() { examinee().ValueChanged(); }

// init{Page}: the page-specific start options (e.g. IsFemale, IsFirstHalf); the plain page keeps them.
['GeneralQuestionnaire', 'GeneralFirst', 'GeneralSecond', 'CancerQuestionnaire', 'StomachCancer', 'ColorectalCancer',
 'LiverCancer', 'LiverCancerFirstHalf', 'LiverCancerSecondHalf', 'BreastCancer', 'CervicalCancer'].forEach(function (name) {
    window['init' + name] = function (json) { initOptions = json ? JSON.parse(json) : {}; };
});

function setUser(json) {
    users = JSON.parse(json || '[]');
    byId('users').innerHTML = users.map(function (u) { return '<option value="' + esc(u.Key) + '">' + esc(u.Value) + '</option>'; }).join('');
}

function ensureField(key, value) {
    if (byId(key)) return byId(key);
    var label = document.createElement('label');
    label.className = 'field';
    var input;
    if (adviceNames.indexOf(key) >= 0) {
        input = document.createElement('textarea');
        input.onkeyup = function (e) { if (e.key === 'Enter') checkShortCut(key); };
        var button = document.createElement('button');
        button.type = 'button';
        button.textContent = '상담문장';
        button.onclick = function () { showAdvice(key); };
        label.appendChild(button);
    } else {
        input = document.createElement('input');
        if (typeof value === 'boolean') input.type = 'checkbox';
        if (/UserID$/.test(key)) input.setAttribute('list', 'users');
    }
    input.id = input.name = key;
    label.insertAdjacentHTML('afterbegin', '<span>' + esc(key) + '</span>');
    label.appendChild(input);
    byId('form').appendChild(label);
    return input;
}

function setField(key, value) {
    var input = ensureField(key, value);
    if (input.type === 'checkbox') input.checked = !!value; else input.value = value == null ? '' : value;
}

function readField(key) {
    var input = byId(key), original = model[key];
    if (!input) return original;
    if (input.type === 'checkbox') return input.checked;
    if (typeof original === 'number') return input.value === '' ? null : Number(input.value);
    return input.value;
}

function setValue(value, isChanged) {
    Object.keys(value || {}).forEach(function (key) {
        model[key] = value[key];
        if (isPlain(value[key])) setField(key, value[key]);
    });
    if (isChanged) changed();
}

function getValue() {
    var value = {};
    Object.keys(model).forEach(function (key) { value[key] = isPlain(model[key]) ? readField(key) : model[key]; });
    return value;
}

function getValueById(id) {
    var input = field(id);
    return input ? String(input.type === 'checkbox' ? input.checked : input.value) : '';
}

// Ids of the required fields (data-required) still empty; they are marked on the page.
function getNecessaryValueCount() {
    var required = (document.body.getAttribute('data-required') || '').split(',').filter(function (id) { return id in model; });
    var empty = required.filter(function (id) { return getValueById(id) === ''; });
    required.forEach(function (id) { byId(id).classList.toggle('emphasis', empty.indexOf(id) >= 0); });
    return empty;
}

function clearValue() {
    Object.keys(model).forEach(function (key) { if (byId(key)) setField(key, typeof model[key] === 'boolean' ? false : ''); });
    changed();
}

function setViewOnly() {
    Array.prototype.forEach.call(document.querySelectorAll('input, textarea, select, button'), function (e) { e.disabled = true; });
}

// The plain page has no check-box groups to exclude and no scores of its own to compute; the life
// style scores it gets are kept as given.
function setChxExcepts() { }
function setCancerQuestionnaireChxExcepts() { }
function calculateScore() { }
function calculateExerciseScore() { }
function nutritionAutoPrescription() { }

function setVitalInfo(height, weight, bmi, waist) {
    byId('vital').textContent = '신장 ' + height + ' / 체중 ' + weight + ' / BMI ' + bmi + ' / 허리둘레 ' + waist;
}

// Returns how many fetched values found a field; C# shows its alert from the count. A value that is
// null or "" leaves the field as it is.
function setFetchValue(values) {
    var count = 0;
    Object.keys(values || {}).forEach(function (key) {
        var id = fetchFields[key] || key;
        if (id in model && isPlain(values[key]) && values[key] != null && values[key] !== '') {
            setField(id, values[key]);
            count++;
        }
    });
    if (count > 0) changed();
    return count;
}

function setLoaderDisplay(isShow) { byId('loader').classList.toggle('hidden', !isShow); }

function setJudgmentValue(value) { setValue(value, true); }

function EraseValueById(id) {
    var input = field(id);
    if (input) { input.value = ''; changed(); }
}

function setAdviceLibrary(type, text) {
    var input = field(type);
    if (!input) return;
    input.value = input.value ? input.value + '\n' + text : text;
    changed();
}

function emphasisInspectionElement(id) {
    var input = field(id);
    if (!input) return;
    input.classList.add('emphasis');
    input.scrollIntoView();
    input.focus();
}

function showAdvice(id) {
    if (id.indexOf('GeneralFirstOpinion') === 0) examinee().ShowGeneralFirstFormAdvice(id, []);
    else examinee().ShowCancerFormAdvice(id, '');
}

function checkShortCut(id) {
    var input = byId(id);
    examinee().CheckShortCut(id, input.value).then(function (advice) {
        if (advice !== input.value) { input.value = advice; changed(); }
    });
}

window.onerror = function (message, source, line) {
    examinee().ErrorLog(page(), String(message), source + ':' + line);
};

document.addEventListener('DOMContentLoaded', function () {
    document.body.insertAdjacentHTML('afterbegin', '<div id="loader" class="hidden">불러오는 중...</div><div id="toolbar"></div>' +
        '<div id="vital"></div><datalist id="users"></datalist><form id="form" onsubmit="return false"></form>');
    if (document.body.getAttribute('data-auto') === 'true') {
        byId('toolbar').innerHTML = '<button id="btnJudgment">자동판정</button> <button id="btnAdvice">자동소견</button>';
        byId('btnJudgment').onclick = function () { examinee().AutomaticJudgment(page()); };
        byId('btnAdvice').onclick = function () { examinee().AutomaticAdvice(page()); };
    }
    byId('form').addEventListener('input', changed);
    byId('form').addEventListener('change', function (e) {
        if (e.target.id === 'BloodSerumCreatinine' && byId('BloodEGFR')) {
            examinee().GetBloodEgfr(byId('BloodEGFRCaculationMethod').value, e.target.value).then(function (egfr) {
                byId('BloodEGFR').value = egfr;
            });
        }
    });
    document.addEventListener('keydown', function (e) {
        if (e.ctrlKey && e.key === 's') { e.preventDefault(); examinee().SaveExaminee(); }
        else if (e.ctrlKey && e.key === 'q') { e.preventDefault(); examinee().FetchExamResult(); }
        else if (e.ctrlKey && e.keyCode >= 49 && e.keyCode <= 57) { e.preventDefault(); examinee().ChangeTab(e.keyCode); }
        else if (e.key === 'Alt') { e.preventDefault(); examinee().AltKeyDown(); }
    });
});
