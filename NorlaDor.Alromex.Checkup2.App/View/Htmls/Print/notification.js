// 결과통보서 페이지: 폼이 넘긴 양식 HTML(PrintHtmls)에 양식 값(PrintSetValue)을 채웁니다.
const bridge = () => chrome.webview.hostObjects.bridge;
const valueAt = (object, path) => path.split('.').reduce((o, key) => o == null ? o : o[key], object);
let printHtmlIds = [], ignores = [];

window.addEventListener('afterprint', () => bridge().AfterPrint());

// data: {CheckupId, PrintSetValue, PrintHtmls: [{Id, Body}]}; pdfPath가 있으면 다 그린 뒤 PDF를 만들게 합니다.
async function setNotification(data, pdfPath, checkupPrintIgnores) {
    try {
        const set = data.PrintSetValue, root = document.getElementById('notification');
        ignores = checkupPrintIgnores || [];
        printHtmlIds = data.PrintHtmls.map(x => x.Id);
        root.innerHTML = '';
        for (const printHtml of data.PrintHtmls) {
            const section = document.createElement('section');
            section.dataset.id = printHtml.Id;
            section.innerHTML = printHtml.Body;
            section.classList.toggle('ignored', ignores.includes(printHtml.Id));
            section.querySelectorAll('[data-field]').forEach(x => x.textContent = valueAt(set, x.dataset.field) ?? '');
            section.querySelectorAll('[data-html]').forEach(x => x.innerHTML = valueAt(set, x.dataset.html) ?? '');
            section.querySelectorAll('table[data-model]').forEach(x => renderModel(x, set[x.dataset.model]));
            if (printHtml.Id === 'AddressZone') {
                Object.assign(section.querySelector('.send').style, zoneStyle(set.AddressZone, 'Send'));
                Object.assign(section.querySelector('.receive').style, zoneStyle(set.AddressZone, 'Receive'));
            } else {
                addCommon(section.querySelector('.page'), set);
            }
            root.appendChild(section);
        }
        renderToggles();
        await setSeals(root);
        if (pdfPath) await bridge().CreatePDF(pdfPath);
    } catch (e) {
        bridge().WriteLog(String(e));
    }
}

function zoneStyle(zone, prefix) {
    return { position: 'absolute', left: zone[prefix + 'DraggableLeft'], top: zone[prefix + 'DraggableTop'], width: zone[prefix + 'DraggableWidth'],
        height: zone[prefix + 'DraggableHeight'], fontSize: zone[prefix + 'AddressFontSize'], lineHeight: zone[prefix + 'AddressLineHeight'] };
}

// 수검자와 검진기관
function addCommon(page, set) {
    const common = set.PrintCommonValue || {};
    page.insertAdjacentHTML('afterbegin', `<div class="patient">${common.HeaderText ?? ''} 성명: ${common.PatientName ?? ''} / 주민번호: ${common.ResidentRegistrationNumber ?? ''} / ${common.PatientSex ?? ''} ${common.PatientAge ?? ''}</div>`);
    page.insertAdjacentHTML('beforeend', `<div class="hospital">${set.HospitalNameTel ?? ''} <span class="hospital-seal"></span></div>`);
}

// 양식 값: 속성 하나가 한 줄입니다. 목록과 객체는 안쪽 표로 그립니다.
function renderModel(table, model) {
    table.innerHTML = '';
    for (const [key, value] of Object.entries(model || {})) {
        const tr = table.insertRow();
        tr.insertCell().textContent = key;
        const td = tr.insertCell();
        if (value !== null && typeof value === 'object') {
            const inner = document.createElement('table');
            (Array.isArray(value) ? value : [value]).forEach(x => renderModel(inner, typeof x === 'object' ? x : { '': x }));
            td.appendChild(inner);
        } else {
            td.textContent = value ?? '';
            if (key.endsWith('DoctorId') && value) td.dataset.userSeal = value;
        }
    }
}

async function setSeals(root) {
    const hospitalSeal = await bridge().GetHospitalSealBase64();
    root.querySelectorAll('.hospital-seal').forEach(x => x.style.backgroundImage = hospitalSeal);
    for (const td of root.querySelectorAll('[data-user-seal]')) {
        const seal = await bridge().GetUserSealBase64(td.dataset.userSeal);
        if (seal) td.insertAdjacentHTML('beforeend', `<img class="user-seal" src="data:image/png;base64,${seal}" />`);
    }
}

// 출력할 양식 고르기: 빼기로 한 양식 Id를 폼에 알립니다.
function renderToggles() {
    const toggles = document.getElementById('toggles');
    toggles.innerHTML = printHtmlIds.map(id => `<label><input type="checkbox" value="${id}" ${ignores.includes(id) ? '' : 'checked'} />${id}</label>`).join(' ');
    toggles.querySelectorAll('input').forEach(input => input.addEventListener('change', () => {
        const next = [...toggles.querySelectorAll('input:not(:checked)')].map(x => x.value);
        if (next.length === printHtmlIds.length) {
            input.checked = true;
            bridge().ShowSelectionNotEnoughMessageBox();
            return;
        }
        ignores = next;
        document.querySelectorAll('#notification section').forEach(x => x.classList.toggle('ignored', ignores.includes(x.dataset.id)));
        bridge().SetCheckupPrint(JSON.stringify(ignores));
    }));
}
